namespace  Infragistics.Win.DataVisualization {

	using System;
	using System.ComponentModel;

	/// <summary>
	/// Represents a description for a component's property or event.
	/// </summary>
	/// <remarks>
	/// This class is similar to the base <see cref="DescriptionAttribute"/> class,
	/// except this supports localization.
	/// </remarks>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
		internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute {
        
#region special constructors
		/// <summary>
		/// Initializes a new localized DescriptionAttribute class with the description
		/// that the user sees and can optionally localize.
		/// </summary>
		/// <param name="description">The string to look up in the resource file to localize.</param>
		public LocalizedDescriptionAttribute(string description) : base(description) {}
#endregion

#region Description
		/// <summary>
		/// Gets the localized  description of what this member does.
		/// </summary>
		public override string Description {
			get {
				if (!this.loaded) {
					this.loaded = true;
					this.DescriptionValue = (SR.GetString(base.Description));
				}

				return base.Description;
			}
		}
#endregion

#region Members
		private bool loaded = false;
#endregion
    }
}
