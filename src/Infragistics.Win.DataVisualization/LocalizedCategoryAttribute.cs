namespace  Infragistics.Win.DataVisualization {

	using System;
	using System.ComponentModel;

	/// <summary>
	/// Indicates the category in which the property or event will be displayed
	/// in a visual designer.
	/// </summary>
	/// <remarks>
	/// This attribute supports localization.
	/// </remarks>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
		internal sealed class LocalizedCategoryAttribute : CategoryAttribute {
#region special constructors
		/// <summary>
		/// Initializes a new <see cref="LocalizedCategoryAttribute"/> class with
		/// default values.
		/// </summary>
		public LocalizedCategoryAttribute(string category) : base(category) {}
#endregion
		/// <summary>
		/// Gets the localized string that is mapped from the supplied category.
		/// </summary>
		/// <param name="value">The string to look up in the resource file to localize.</param>
		protected override string GetLocalizedString(string value) {
			return  SR.GetString(value);
		}
	}
}
