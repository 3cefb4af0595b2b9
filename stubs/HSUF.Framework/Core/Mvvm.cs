// Stand-in for the host framework: the MVVM base classes and commands of HSUCF.WPF.Core. No WPF types in
// their bases or fields, so the models and view models built on them load without WPF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Input;

namespace HSUCF.WPF.Core
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(PropertyName(property));
        }

        /// <summary>Sets every property that carries a [DefaultValue] to that value.</summary>
        public void InitializePropertyDefaultValues()
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(this))
            {
                var attr = p.Attributes[typeof(DefaultValueAttribute)] as DefaultValueAttribute;
                if (attr != null && !p.IsReadOnly)
                    p.SetValue(this, attr.Value);
            }
        }

        internal static string PropertyName<T>(Expression<Func<T>> property)
        {
            var body = property.Body as MemberExpression ?? (MemberExpression)((UnaryExpression)property.Body).Operand;
            return body.Member.Name;
        }
    }

    /// <summary>View-model base: GetValue/SetValue is a property bag that raises PropertyChanged.</summary>
    public class ViewModelBase : ObservableObject
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public T GetValue<T>(Expression<Func<T>> property)
        {
            object value;
            return values.TryGetValue(PropertyName(property), out value) ? (T)value : default(T);
        }

        public void SetValue<T>(Expression<Func<T>> property, T value)
        {
            string name = PropertyName(property);
            object old;
            if (values.TryGetValue(name, out old) && Equals(old, value))
                return;
            values[name] = value;
            RaisePropertyChanged(name);
        }
    }

    public class RelayCommand : ICommand
    {
        readonly Action execute;
        readonly Func<bool> canExecute;

        public RelayCommand(Action execute, Func<bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        /// <summary>With a can-execute check, bound controls re-ask it whenever WPF requeries (CommandManager.RequerySuggested).</summary>
        public event EventHandler CanExecuteChanged
        {
            add { if (canExecute != null) CommandManager.RequerySuggested += value; }
            remove { if (canExecute != null) CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        public void Execute(object parameter)
        {
            execute();
        }

        public void RaiseCanExecuteChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }
    }

    public class RelayCommand<T> : ICommand
    {
        readonly Action<T> execute;
        readonly Func<T, bool> canExecute;

        public RelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        /// <summary>With a can-execute check, bound controls re-ask it whenever WPF requeries (CommandManager.RequerySuggested).</summary>
        public event EventHandler CanExecuteChanged
        {
            add { if (canExecute != null) CommandManager.RequerySuggested += value; }
            remove { if (canExecute != null) CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter is T ? (T)parameter : default(T));
        }

        public void Execute(object parameter)
        {
            execute(parameter is T ? (T)parameter : default(T));
        }

        public void RaiseCanExecuteChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }
    }
}

namespace HSUF.Wpf.Core.Sdk
{
    /// <summary>The same observable base, as the SDK models reach it.</summary>
    public class ObservableObject : HSUCF.WPF.Core.ObservableObject
    {
    }
}
