/*
 * Holds the input parameters for remote function 361951 and hands them to an IT2Packer, with
 * F361951_Response named as the reply type through IRequest. Callers set the public properties,
 * each a plain wrapper over its private field. InitParams then copies every value under a fixed
 * wire name, and ToString renders the same values as quoted text. No property checks its value, so
 * empty strings, nulls and zeros are passed on exactly as set.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Request
{
    public class F361951_Request : IRequest<PBOX.FOFMgr.Sdk.Response.F361951_Response>
    {
        private int _menuId;

        private int _branchNo;

        private char _auditAction;

        private int _beginDate;

        private int _endDate;

        private string _enBranchNo;

        private string _enCompanyNo;

        private string _ptinvestAccount;

        private int _entrustNo;

        private string _enFinaExchType;

        private string _enFutucodeType;

        private string _enEntrustBs;

        private string _melvinexCode;

        private string _enAssetProp;

        private string _enRoomCode;

        private string _positionStr;

        private int _requestNum;

        public int MenuId { get => _menuId ; set => _menuId = value; }

        public int BranchNo { get => _branchNo ; set => _branchNo = value; }

        public char AuditAction { get => _auditAction ; set => _auditAction = value; }

        public int BeginDate { get => _beginDate ; set => _beginDate = value; }

        public int EndDate { get => _endDate ; set => _endDate = value; }

        public string EnBranchNo { get => _enBranchNo ; set => _enBranchNo = value; }

        public string EnCompanyNo { get => _enCompanyNo ; set => _enCompanyNo = value; }

        public string PtinvestAccount { get => _ptinvestAccount ; set => _ptinvestAccount = value; }

        public int EntrustNo { get => _entrustNo ; set => _entrustNo = value; }

        public string EnFinaExchType { get => _enFinaExchType ; set => _enFinaExchType = value; }

        public string EnFutucodeType { get => _enFutucodeType ; set => _enFutucodeType = value; }

        public string EnEntrustBs { get => _enEntrustBs ; set => _enEntrustBs = value; }

        public string MelvinexCode { get => _melvinexCode ; set => _melvinexCode = value; }

        public string EnAssetProp { get => _enAssetProp ; set => _enAssetProp = value; }

        public string EnRoomCode { get => _enRoomCode ; set => _enRoomCode = value; }

        public string PositionStr { get => _positionStr ; set => _positionStr = value; }

        public int RequestNum { get => _requestNum ; set => _requestNum = value; }

        /// <summary>
        /// Constant for every instance and not settable, so this class always stands for the one
        /// function number.
        /// </summary>
        public int FunctionNo => 361951;

        /// <summary>
        /// Writes all 17 properties to the packer in declaration order, one AddField each, with a
        /// wire name, a one-letter type code ('I', 'C' or 'S' here) and size numbers passed through
        /// unchanged. Nothing else maps properties to fields, so renaming a wire name or changing a
        /// code changes what the packer receives.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Integer fields pass two numbers after the 'I' code, here always 10 and 0.
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            // Char fields use the 'C' code and an overload with one size argument. An AuditAction
            // that was never set is still sent, as the default '\0'.
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("begin_date", 'I', 10, 0, BeginDate);
            packer.AddField("end_date", 'I', 10, 0, EndDate);
            // String fields pass one size number that differs per field, 4000 here and 18 for the
            // account below. The string is handed over without trimming or a length check.
            packer.AddField("en_branch_no", 'S', 4000, EnBranchNo);
            packer.AddField("en_company_no", 'S', 255, EnCompanyNo);
            packer.AddField("ptinvest_account", 'S', 18, PtinvestAccount);
            packer.AddField("entrust_no", 'I', 10, 0, EntrustNo);
            packer.AddField("en_fina_exch_type", 'S', 2000, EnFinaExchType);
            packer.AddField("en_futucode_type", 'S', 2000, EnFutucodeType);
            packer.AddField("en_entrust_bs", 'S', 32, EnEntrustBs);
            packer.AddField("melvinex_code", 'S', 30, MelvinexCode);
            packer.AddField("en_asset_prop", 'S', 32, EnAssetProp);
            packer.AddField("en_room_code", 'S', 2000, EnRoomCode);
            packer.AddField("position_str", 'S', 100, PositionStr);
            packer.AddField("request_num", 'I', 10, 0, RequestNum);
        }
        /// <summary>
        /// Builds brace-wrapped text with one "Name":"value" pair per property, in the same order
        /// as InitParams, with every value quoted whatever its type.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{");
            // Pairs are appended directly after one another, so MenuId 5 and BranchNo 0 produce
            // {"MenuId":"5""BranchNo":"0"... in the output.
            sb.Append("\"MenuId\":\"" + MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            // An unset char is '\0', and that raw character is copied into the text.
            sb.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            sb.Append("\"BeginDate\":\"" + BeginDate + "\"");
            sb.Append("\"EndDate\":\"" + EndDate + "\"");
            // Concatenating a null string yields empty text, so an unset EnBranchNo shows as ""
            // instead of throwing.
            sb.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
            sb.Append("\"EnCompanyNo\":\"" + EnCompanyNo + "\"");
            sb.Append("\"PtinvestAccount\":\"" + PtinvestAccount + "\"");
            sb.Append("\"EntrustNo\":\"" + EntrustNo + "\"");
            sb.Append("\"EnFinaExchType\":\"" + EnFinaExchType + "\"");
            sb.Append("\"EnFutucodeType\":\"" + EnFutucodeType + "\"");
            sb.Append("\"EnEntrustBs\":\"" + EnEntrustBs + "\"");
            sb.Append("\"MelvinexCode\":\"" + MelvinexCode + "\"");
            sb.Append("\"EnAssetProp\":\"" + EnAssetProp + "\"");
            sb.Append("\"EnRoomCode\":\"" + EnRoomCode + "\"");
            sb.Append("\"PositionStr\":\"" + PositionStr + "\"");
            sb.Append("\"RequestNum\":\"" + RequestNum + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }


}
