/*
 * Collects query result rows into an observable list that the constructor creates empty. Each
 * Parser(IT2UnPacker) call reads branch_name and branch_no from the unpacker's current row into a
 * new F120061_Info and appends it. Parser(object) appends an item that was built elsewhere.
 */
using DirectQry.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;

namespace DirectQry.Sdk.Response
{
    public class F120061_Response : IResponse
    {
        ObservableCollection<F120061_Info> _f120061_InfoList;
        public F120061_Response()
        {
            this.F120061_InfoList = new ObservableCollection<F120061_Info>();
        }

        public ObservableCollection<F120061_Info> F120061_InfoList
        {
            get
            {
                return _f120061_InfoList;
            }
            set
            {                
                _f120061_InfoList = value;
            }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F120061_Info f120061_Info = new F120061_Info();
            f120061_Info.BranchName = unpacker.GetStr("branch_name");
            f120061_Info.BranchNo = unpacker.GetInt("branch_no");
            this.F120061_InfoList.Add(f120061_Info);
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any object that isn't an F120061_Info.
        /// </summary>
        public void Parser(object info)
        {
            this.F120061_InfoList.Add((F120061_Info)info);
        }

    }
}
