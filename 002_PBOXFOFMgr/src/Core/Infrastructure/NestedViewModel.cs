using HSUF.Framework.Core.Plugin;
using PBOX.FOFMgr.Core;

namespace PBOX.FOFMgr.Core.Infrastructure
{
    /// <summary>
    /// NestedViewModel.
    /// </summary>
    public abstract class NestedViewModel : UfcViewModel
    {
        private int _MenuId;
        private UfcViewModel _Owner;
        /// <summary>
        /// Gets or sets the MenuId.
        /// </summary>
        /// <value>
        /// The MenuId.
        /// </value>
        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }
        /// <summary>
        /// Gets or sets the Owner.
        /// </summary>
        /// <value>
        /// The Owner.
        /// </value>
        public UfcViewModel Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }
    }
}
