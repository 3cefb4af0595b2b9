/*
 * Builds one F361501_Info per Parser(IT2UnPacker) call and appends it to an observable list;
 * Parser(object) appends a prebuilt entry instead.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Sdk.Response
{
	public class F361501_Response : IResponse
	{
		private ObservableCollection<F361501_Info> infoList;

		public ObservableCollection<F361501_Info> F361501_InfoList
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

		public F361501_Response()
		{
			F361501_InfoList = new ObservableCollection<F361501_Info>();
		}

		public void Parser(IT2UnPacker unpacker)
		{
			// ProdName is filled from the product_name field; branch_no is the only integer read
			// here.
			F361501_Info f361501_Info = new F361501_Info
			{
				ProdAccount = unpacker.GetStr("prod_account"),
				ProdName = unpacker.GetStr("product_name"),
				BranchNo = unpacker.GetInt("branch_no")
			};
			F361501_InfoList.Add(f361501_Info);
		}

		public void Parser(object info)
		{
			F361501_InfoList.Add((F361501_Info)info);
		}
	}
}
