/*
 * Builds a request for a function number the caller sets, in one of two ways chosen by IsRePack.
 * When IsRePack is true, InitParams packs SqlStr, RequestNum, PositionStr and any extra name:value
 * fields taken from ParamStr. Otherwise it copies all fields from Unpacker into the outgoing
 * packer, so Unpacker must be set.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Response;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class SecuAsyRequest : IRequest<SecuAsyResponse>
    {
    private SecuAsyRequest asyRequest;
    public SecuAsyRequest()
    {
    }
    private int functionNo;
	private string sqlStr;
	private IT2UnPacker unpacker;
	private bool isRePack = false;
	private int requestNum;
    private string positionStr;
    private string paramStr;
	public bool IsRePack
	{
		get { return isRePack; }
		set { isRePack = value; }
	}
	public string SqlStr
	{
		get { return sqlStr; }
		set { sqlStr = value; }
	}
	public int FunctionNo
	{
		get { return functionNo; }
		set { functionNo = value; }
	}
	public IT2UnPacker Unpacker
	{
		get { return unpacker; }
		set { unpacker = value; }
	}
	public int RequestNum
	{
		get { return requestNum; }
		set { requestNum = value; }
	}
	public string PositionStr
	{
		get { return positionStr; }
		set { positionStr = value; }
	}
	public string ParamStr
	{
		get { return paramStr; }
		set { paramStr = value; }
	}
	public void InitParams(IT2Packer packer)
	{
		if (IsRePack)
		{
			// The same SQL text is written under two field names, sql_str and sSql.
			packer.AddField("sql_str", 'S', 4000, SqlStr);
			packer.AddField("sSql", 'S', 4000, SqlStr);
			packer.AddField("request_num", 'I', 10, 0, RequestNum);
			packer.AddField("position_str", 'S', 100, PositionStr);
			// ParamStr holds name:value pairs joined by '@'. For example, "a:1@b:2" adds fields
			// a=1 and b=2. A segment without exactly one colon is skipped: "c:1:2" splits into
			// three parts, and an empty segment from a trailing '@' gives one part.
			if (!string.IsNullOrWhiteSpace(ParamStr))
			{
				string[] parts = ParamStr.Split('@');
				if (parts != null && parts.Length > 0)
				{
					foreach (var v in parts)
					{
						string[] pair = v.Split(':');
						if (pair != null && pair.Length == 2)
						{
							packer.AddField(pair[0], pair[1]);
						}
					}
				}
			}
		}
		else
		{
			// In this branch SqlStr, RequestNum, PositionStr and ParamStr are ignored.
			packer.CopyFrom(Unpacker);
		}
	}
	public override string ToString()
	{
		return "SecuAsyRequest: FunctionNo=" + FunctionNo + ", RequestNum=" + RequestNum + ", PositionStr=" + PositionStr + ", ParamStr=" + ParamStr + ", SqlStr=" + SqlStr;
	}
    }
}
