/*
 * Collects branch records, each a branch_no integer and a branch_name string, into an observable
 * list. Each Parser(IT2UnPacker) call appends one record read by field name, and Parser(object)
 * appends a prebuilt F120061_Info.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Sdk.Response
{
	public class F120061_Response : IResponse
	{
		private ObservableCollection<F120061_Info> infoList;

		public ObservableCollection<F120061_Info> F120061_InfoList
		{
			get
			{
				return infoList;
			}
			set
			{
				infoList = value;
			}
		}

		public F120061_Response()
		{
			F120061_InfoList = new ObservableCollection<F120061_Info>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			F120061_Info f120061_Info = new F120061_Info
			{
				BranchName = unpacker.GetStr("branch_name"),
				BranchNo = unpacker.GetInt("branch_no")
			};
			F120061_InfoList.Add(f120061_Info);
		}

		/// <summary>
		/// An object of any other type throws InvalidCastException before the list changes.
		/// </summary>
		public void Parser(object info)
		{
			F120061_InfoList.Add((F120061_Info)info);
		}
	}
}
