using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Binds an owner to a DataSource and DataMember: resolves the list of rows, passes it to the owner and reports the list's changes.
    /// </summary>
    internal class BoundListManager : IDisposable
    {
        private readonly IBoundListOwner owner;
        private object dataSource;
        private string dataMember = string.Empty;
        private IList dataList;
        private IBindingList boundList;
        private bool isResolved;

        /// <summary>
        /// Creates a manager for the owner.
        /// </summary>
        public BoundListManager(IBoundListOwner owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// The data source: a DataTable, a DataSet, an IListSource, an IBindingList or an IList.
        /// </summary>
        public object DataSource
        {
            get { return this.dataSource; }
        }

        /// <summary>
        /// The list within the data source, such as a table name of a DataSet; empty for none.
        /// </summary>
        public string DataMember
        {
            get { return this.dataMember; }
        }

        /// <summary>
        /// The rows of the data source and member (DataRowView objects for a table), or null when there is no source.
        /// </summary>
        public IList DataList
        {
            get
            {
                if (!this.isResolved)
                {
                    this.Resolve();
                }

                return this.dataList;
            }
        }

        /// <summary>
        /// Takes a new data source and member; when they changed or forceUpdate is set and the owner is ready, resolves the list and passes it to the owner.
        /// </summary>
        public void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
        {
            dataMember = dataMember ?? string.Empty;
            if (!forceUpdate && dataSource == this.dataSource && dataMember == this.dataMember)
            {
                return;
            }

            this.Unhook();
            this.dataSource = dataSource;
            this.dataMember = dataMember;
            if (this.owner.IsReady)
            {
                this.Resolve();
                this.owner.PopulateBoundItems();
            }
        }

        /// <summary>
        /// Whether the designer should save DataSource.
        /// </summary>
        public bool ShouldSerializeDataSource()
        {
            return this.dataSource != null;
        }

        /// <summary>
        /// Whether the designer should save DataMember.
        /// </summary>
        public bool ShouldSerializeDataMember()
        {
            return this.dataMember.Length > 0;
        }

        /// <summary>
        /// Unbinds the data source, keeping the member.
        /// </summary>
        public void ResetDataSource()
        {
            this.SetDataBindingHelper(null, this.dataMember, false);
        }

        /// <summary>
        /// Clears the member, binding the data source itself.
        /// </summary>
        public void ResetDataMember()
        {
            this.SetDataBindingHelper(this.dataSource, null, false);
        }

        /// <summary>
        /// Stops listening to the list and forgets the data source.
        /// </summary>
        public void Dispose()
        {
            this.Unhook();
            this.dataSource = null;
            this.dataMember = string.Empty;
        }

        private void Resolve()
        {
            this.Unhook();
            this.isResolved = true;
            if (this.dataSource == null)
            {
                return;
            }

            try
            {
                Control control = this.owner.Control;
                BindingContext context = control != null ? control.BindingContext : null;
                CurrencyManager manager = context != null ? context[this.dataSource, this.dataMember] as CurrencyManager : null;
                this.dataList = (context != null ? (manager != null ? manager.List : null) : ListBindingHelper.GetList(this.dataSource, this.dataMember)) as IList;
            }
            catch (ArgumentException) when (this.owner.IsDesignMode)
            {
                // The designer sets DataSource and DataMember one at a time: a member the source lacks is no error there.
            }

            this.boundList = this.dataList as IBindingList;
            if (this.boundList != null)
            {
                this.boundList.ListChanged += this.OnListChanged;
            }
        }

        private void Unhook()
        {
            if (this.boundList != null)
            {
                this.boundList.ListChanged -= this.OnListChanged;
            }

            this.boundList = null;
            this.dataList = null;
            this.isResolved = false;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            this.owner.ListChanged(sender, e);
        }
    }
}
