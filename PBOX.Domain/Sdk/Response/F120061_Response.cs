/*
 * Collects branch rows from a 120061 answer. Each Parser call appends one F120061_Info, either
 * read from the unpacker's current row or passed in already built, so the list grows by one per
 * call and nothing here clears it.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.Domain.Sdk.Model;

namespace PBOX.Domain.Sdk.Response
{
    public class F120061_Response : IResponse
    {
        public F120061_Response()
        {
            F120061_InfoList = new ObservableCollection<F120061_Info>();
        }

        public ObservableCollection<F120061_Info> F120061_InfoList { get; private set; }

        public void Parser(IT2UnPacker unpacker)
        {
            F120061_InfoList.Add(new F120061_Info
            {
                BranchNo = unpacker.GetInt("branch_no"),
                BranchName = unpacker.GetStr("branch_name")
            });
        }

        /// <summary>
        /// Any object that is not an F120061_Info throws InvalidCastException here.
        /// </summary>
        public void Parser(object info)
        {
            F120061_InfoList.Add((F120061_Info)info);
        }
    }
}
