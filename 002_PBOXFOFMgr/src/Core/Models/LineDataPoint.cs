/*
 * Chart point that pairs a label with a numeric value and raises a property-change notification on
 * every set, so bound views update. The non-generic form fixes the label type to string.
 */
using HSUCF.WPF.Core;
using System;

namespace PBOX.FOFMgr.Core.Models
{
    public class LineDataPoint : LineDataPoint<String>
    {

    }
    public class LineDataPoint<T> : ObservableObject
    {
        private T _label;
        public T Label
        {
            get { return _label; }
            set { _label = value; RaisePropertyChanged<T>(()=>Label); }
        }
        private double _value;
        public double Value
        {
            get { return _value; }
            set { _value = value; RaisePropertyChanged<double>(() => Value); }
        }
    }
}
