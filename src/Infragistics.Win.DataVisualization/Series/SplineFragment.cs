namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Defines a base fragment class for <see cref="SplineSeriesBase"/>.
    /// </summary>
    public class SplineFragmentBase : SplineSeriesBase
    {
		#region Private Members

		/// <summary>
		/// Each level of this hierarchy keeps its own typed field to the single implementation
		/// object passed down the constructor chain.
		/// </summary>
		private Infragistics.Controls.Charts.SplineFragmentBase _SplineFragmentBaseImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.SplineFragmentBase Implementation
		{
			get
			{
				return _SplineFragmentBaseImplementation;
			}
		}

		#endregion // Internal Properties

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the SplineFragmentBase class.
		/// </summary>
		/// <param name="SplineFragmentBaseImpl">The SplineFragmentBase implementation.</param>
		internal SplineFragmentBase(Infragistics.Controls.Charts.SplineFragmentBase SplineFragmentBaseImpl)
			: base(SplineFragmentBaseImpl)
		{
			// This internal constructor is the only one, so SplineFragmentBase is created only
			// through a derived type.
			this._SplineFragmentBaseImplementation = SplineFragmentBaseImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the immediate SplineFragmentBase properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
		}
		#endregion // Public Methods
        #endregion // Methods
    }



    /// <summary>
    /// A fragment for series that draws splines as areas.
    /// </summary>
    public class SplineAreaFragment : SplineFragmentBase
    {
		#region Private Members

		/// <summary>
		/// This Implementation hides the base property with a more specific type. Both return the
		/// same object, because the same instance is passed to base.
		/// </summary>
		private Infragistics.Controls.Charts.SplineAreaFragment _SplineAreaFragmentImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.SplineAreaFragment Implementation
		{
			get
			{
				return _SplineAreaFragmentImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SplineAreaFragment class.
		/// </summary>
		public SplineAreaFragment()
			: this(new Infragistics.Controls.Charts.SplineAreaFragment())
		{
		}

		#endregion // Constructor 

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the SplineAreaFragment class.
		/// </summary>
		/// <param name="SplineAreaFragmentImpl">The SplineAreaFragment implementation.</param>
		internal SplineAreaFragment(Infragistics.Controls.Charts.SplineAreaFragment SplineAreaFragmentImpl)
			: base(SplineAreaFragmentImpl)
		{
			// Set after SplineFragmentBase and SplineSeriesBase have stored the same instance
			// under their own types.
			this._SplineAreaFragmentImplementation = SplineAreaFragmentImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the SplineAreaFragmentimmediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
		}
		#endregion // Public Methods
        #endregion // Methods
    }




    /// <summary>
    /// A fragment for series that draws splines.
    /// </summary>
    public class SplineFragment : SplineFragmentBase
    {
		#region Private Members

		/// <summary>
		/// Same pattern as SplineAreaFragment: a typed view of the shared implementation object.
		/// </summary>
		private Infragistics.Controls.Charts.SplineFragment _SplineFragmentImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.SplineFragment Implementation
		{
			get
			{
				return _SplineFragmentImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SplineFragment class.
		/// </summary>
		public SplineFragment()
			: this(new Infragistics.Controls.Charts.SplineFragment())
		{
		}

		#endregion // Constructor 

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the SplineFragment class.
		/// </summary>
		/// <param name="SplineFragmentImpl">The SplineFragment implementation.</param>
		internal SplineFragment(Infragistics.Controls.Charts.SplineFragment SplineFragmentImpl)
			: base(SplineFragmentImpl)
		{
			// Set after the base constructors, so every level refers to one implementation
			// instance.
			this._SplineFragmentImplementation = SplineFragmentImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the SplineFragmentimmediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
		}

		#endregion // Public Methods

		#endregion // Methods
    }

}
