using System.Collections.ObjectModel;
using PBOX.DirectQry.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.DirectQry.Sdk.Response
{
  /// <summary>
  /// Collects one trade-unit account per Parser call; repeated calls keep appending and nothing
  /// here removes rows.
  /// </summary>
  public  class F361502_Response:IResponse
    {
      public F361502_Response()
      {
          F361502_InfoList = new ObservableCollection<F361502_Info>();
      }

      public ObservableCollection<F361502_Info> F361502_InfoList { get; set; }

      public void Parser(IT2UnPacker unpacker)
      {
          var results = (IT2ResultSet)unpacker;

          // Status, id kind and asset type stay as raw codes here; no dictionary conversion is
          // applied.
          var f361502 = new F361502_Info()
          {
              TradeUnit = results.GetStr("trade_unit"),//申赎交易单元F36049 交易单元 PTBUSIN_UNIT
              ClientName = results.GetStr("client_name"),//客户名称F10015 客户姓名 PTBUSIN_UNIT
              BranchNo = results.GetInt("branch_no"),//营业部代码F36045 营业部代码 PT.PT_PRODUCT
              UnitRights = results.GetStr("unit_rights"),//交易单元权限F36055 交易单元权限 PTBUSIN_UNIT
              PtbusinRights = results.GetStr("ptbusin_rights"),//申赎业务权限F36056 申赎业务权限
              PtunitStatus = results.GetChar("ptunit_status"),//申赎单元状态F36048 申赎单元状态 PTBUSIN_UNIT
              IdKind = results.GetChar("id_kind"),//证件类型F30042 证件类型 PTBUSIN_UNIT
              IdNo = results.GetStr("id_no"),//证件号码F30043 证件号码 PTBUSIN_UNIT
              Address = results.GetStr("address"),//地址F12646 客户地址 PTBUSIN_UNIT
              Telephone = results.GetStr("telephone"),//手机号码F10104 移动电话 PTBUSIN_UNIT
              OpenDate = results.GetInt("open_date"),//开户日期F36059 开户日期 PTBUSIN_UNIT
              AssetProp = results.GetChar("asset_prop")//资产类型F36051 资产类型 PT.PT_PRODUCT
          };

          F361502_InfoList.Add(f361502);
      }

      /// <summary>
      /// Appends the supplied object directly; the cast throws for any other type.
      /// </summary>
      public void Parser(object info)
      {
          F361502_InfoList.Add((F361502_Info)info);
      }
    }
}
