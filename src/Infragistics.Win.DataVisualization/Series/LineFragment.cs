namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Defines a series of straight lines from one data point to another that are used to make up the <see cref="LineSeries"/>.
    /// </summary>
    public class LineFragment : FragmentBase
    {
		#region Private Members

		/// <summary>
		/// Typed reference to the same object passed to FragmentBase. It lets this class reach
		/// LineFragment members without a cast.
		/// </summary>
		private Infragistics.Controls.Charts.LineFragment _LineFragmentImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.LineFragment Implementation
		{
			get
			{
				return _LineFragmentImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the LineFragment class.
		/// </summary>
		public LineFragment()
			: this(new Infragistics.Controls.Charts.LineFragment())
		{
		}

		#endregion // Constructor 

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the LineFragment class.
		/// </summary>
		/// <param name="LineFragmentImpl">The LineFragment implementation.</param>
		internal LineFragment(Infragistics.Controls.Charts.LineFragment LineFragmentImpl)
			: base(LineFragmentImpl)
		{
			// The base constructor has already run with this same object, so both levels wrap one
			// implementation instance.
			this._LineFragmentImplementation = LineFragmentImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the LineFragmentimmediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
		}
		#endregion // Public Methods
        #endregion Methods
    }
}
