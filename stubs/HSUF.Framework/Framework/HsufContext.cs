// Stand-in for the host framework: HsufContext, the host's state that the plug-ins read (API handler,
// dictionaries, the operator). The example host or a test sets it up.
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;

namespace HSUF.Framework
{
    public static partial class HsufContext
    {
        static ApiHandler apiHandler = new ApiHandler(new T2Server());
        static UfcDic ufcDic = new UfcDic();

        public static ApiHandler ApiHandler
        {
            get { return apiHandler; }
            set { apiHandler = value; }
        }

        public static UfcDic UfcDic
        {
            get { return ufcDic; }
            set { ufcDic = value; }
        }

        /// <summary>The operator logged in; null when nobody is.</summary>
        public static UfcOperator CurrOpeartor { get; set; }
    }
}

namespace HSUF.Framework.Models
{
    public class UfcOperator
    {
        public string OperatorNo { get; set; }
        public string OperatorName { get; set; }
        public string OperatorPassword { get; set; }
        public char OperatorKind { get; set; }
        public int OperatorBranch { get; set; }
        public int MainBranchNo { get; set; }
        public int InitDate { get; set; }
    }

    public class NameValue : HSUCF.WPF.Core.ObservableObject
    {
        string name, value;
        bool isSelected;

        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }

        public string Value
        {
            get { return value; }
            set { this.value = value; RaisePropertyChanged("Value"); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; RaisePropertyChanged("IsSelected"); }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

namespace HSUF.Framework.Models.LocalStorage
{
    public class UfcDictionaryItem
    {
        public string DictEntry { get; set; }
        public string SubEntry { get; set; }
        public string DictPrompt { get; set; }
    }
}
