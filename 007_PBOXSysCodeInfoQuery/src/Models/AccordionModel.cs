/*
 * A tree node for accordion-style views that adds an observable list of child nodes of its own
 * type, with change notification when that list is replaced.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using HSUF.Framework.Models;
using PBOX.Domain.Models;
using System.ComponentModel;

namespace PBOX.SysCodeInfoQuery.Models
{
    public class AccordionModel : TreeModel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private ObservableCollection<AccordionModel> _children;


        public ObservableCollection<AccordionModel> Children
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _children; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _children = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Children")); }
        }
    }
   
}
