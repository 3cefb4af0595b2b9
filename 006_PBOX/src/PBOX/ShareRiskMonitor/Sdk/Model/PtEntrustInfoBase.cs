/*
 * Holds one entrust (order) record as a bindable model. Each value sits in a private field behind
 * a public property whose setter stores the value and then calls RaisePropertyChanged, inherited
 * from PageBase, with a lambda naming that property. No setter validates, converts or compares its
 * input, so every assignment raises a notification, even one that repeats the current value.
 * Notifications fire in the order the assignments are made. The constructor body runs after the
 * PageBase constructor and calls InitializePropertyDefaultValues, so that step sees the fields at
 * their language defaults (0, null, '\0', 0.0) and runs before any caller can set a property.
 */
namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// Everything beyond plain storage comes from PageBase: the setters rely on its
    /// RaisePropertyChanged and the constructor on its InitializePropertyDefaultValues, both
    /// reached through inheritance.
    /// </summary>
    public class PtEntrustInfoBase : PageBase
    {

        #region 属性
        /// <summary>
        /// 记录流水生成的日期
        /// </summary>
       
        private int init_date;

        /// <summary>
        /// Date values are plain ints with no format or range check, so any integer is accepted and
        /// kept exactly as given; before any assignment the value is 0.
        /// </summary>
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                // The lambda refers to the property itself rather than to a string, so a rename
                // done with a refactoring tool keeps the notified name in step. Every setter below
                // repeats this pattern, and a copied setter whose lambda is not updated would
                // notify the wrong property.
                RaisePropertyChanged(() => InitDate);
            }
        }

        /// <summary>
        /// 委托号
        /// </summary>
       
        private int entrust_no;

        /// <summary>
        /// Nothing here ties EntrustNo to OrigEntrustNo, JoinSerialNo or OrderNo; each is set on
        /// its own, so any link between them has to be kept by the caller.
        /// </summary>
        public int EntrustNo
        {
            get { return entrust_no; }
            set
            {
                entrust_no = value;
                RaisePropertyChanged(() => EntrustNo);
            }
        }

        /// <summary>
        /// 交易发生的日期
        /// </summary>
       
        private int curr_date;

        public int CurrDate
        {
            get { return curr_date; }
            set
            {
                curr_date = value;
                RaisePropertyChanged(() => CurrDate);
            }
        }

        /// <summary>
        /// 交易发生的时间HHMMSS
        /// </summary>
       
        private int curr_time;

        /// <summary>
        /// Because the time is an int, leading zeros vanish: 09:30:15 in HHMMSS form is stored as
        /// 93015, and 00:00:05 as 5. Any display or parse must pad to six digits first; for
        /// example, 93015 becomes "093015", which splits into 09, 30 and 15.
        /// </summary>
        public int CurrTime
        {
            get { return curr_time; }
            set
            {
                curr_time = value;
                RaisePropertyChanged(() => CurrTime);
            }
        }

        /// <summary>
        /// 委托机构
        /// </summary>
       
        private int op_branch_no;

        /// <summary>
        /// OpBranchNo and BranchNo are separate ints and may hold different values. Neither setter
        /// checks the other, so code that compares the two branches must read both.
        /// </summary>
        public int OpBranchNo
        {
            get { return op_branch_no; }
            set
            {
                op_branch_no = value;
                RaisePropertyChanged(() => OpBranchNo);
            }
        }

        /// <summary>
        /// 操作柜员
        /// </summary>
       
        private string operator_no;

        /// <summary>
        /// Before InitializePropertyDefaultValues runs, this and every other string field is null
        /// rather than empty. Code that formats or compares OperatorNo, OpStation, TradeAccount or
        /// the other strings should therefore allow for null unless that method has assigned them.
        /// </summary>
        public string OperatorNo
        {
            get { return operator_no; }
            set
            {
                operator_no = value;
                RaisePropertyChanged(() => OperatorNo);
            }
        }

        /// <summary>
        /// 委托方式如下：
        /// m:手机委托(web)
        ///i：    委托网关（internet）
        ///I:    委托网关（账户internet）
        ///H:    委托网关（活期户internet）
        ///S:    委托网关（ShoucePay）
        ///C:    委托网关（内部zfb1.1）
        ///Z:    委托网关（账户zfb）
        ///z:    委托网关（round up）
        ///v:    语音委托   
        ///q:    传统柜台
        ///Q:    交易网关柜台
        ///p：   接口当前席位
        ///P:    接口原始席位
        ///g：   接口当前组合
        ///G:    接口原始组合
        ///e：   接口设定客户号
        ///E     数据子系统专用
        ///A     龙虎榜委托
        ///I     内部
        /// </summary>
       
        private char op_entrust_way;

        /// <summary>
        /// The code is a single char, so it is case sensitive: 'i' and 'I' are different ways, as
        /// are 'z' and 'Z', 'p' and 'P', 'g' and 'G', and 'e' and 'E'. Comparisons must not fold
        /// case.
        /// </summary>
        public char OpEntrustWay
        {
            get { return op_entrust_way; }
            set
            {
                op_entrust_way = value;
                RaisePropertyChanged(() => OpEntrustWay);
            }
        }

        /// <summary>
        /// 操作终端
        /// </summary>
       
        private string op_station;

        public string OpStation
        {
            get { return op_station; }
            set
            {
                op_station = value;
                RaisePropertyChanged(() => OpStation);
            }
        }

        /// <summary>
        /// 客户委托的机构
        /// </summary>
       
        private int branch_no;

        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
       
        private int batch_no;

        public int BatchNo
        {
            get { return batch_no; }
            set
            {
                batch_no = value;
                RaisePropertyChanged(() => BatchNo);
            }
        }

        /// <summary>
        /// 客户号,本地表内存账户编码
        /// </summary>
       
        private string trade_account;

        public string TradeAccount
        {
            get { return trade_account; }
            set
            {
                trade_account = value;
                RaisePropertyChanged(() => TradeAccount);
            }
        }

        /// <summary>
        /// Stored as a single char code. Until it is assigned, its value is '\0', which is a
        /// different character from '0'.
        /// </summary>
        private char asset_prop;

        public char AssetProp
        {
            get { return asset_prop; }
            set
            {
                asset_prop = value;
                RaisePropertyChanged(() => AssetProp);
            }
        }

        /// <summary>
        /// 股东代码
        /// </summary>
       
        private string stock_account;

        public string StockAccount
        {
            get { return stock_account; }
            set
            {
                stock_account = value;
                RaisePropertyChanged(() => StockAccount);
            }
        }

        /// <summary>
        /// 零售交易对方
        /// </summary>
       
        private string company_code;

        public string CompanyCode
        {
            get { return company_code; }
            set
            {
                company_code = value;
                RaisePropertyChanged(() => CompanyCode);
            }
        }

        /// <summary>
        /// 交易市场代码
        /// </summary>
       
        private string exchange_type;

        /// <summary>
        /// Market, product and type codes are strings compared exactly, so a trailing space or a
        /// different letter case yields a different value under ordinal comparison.
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// 产品代码
        /// </summary>
       
        private string stock_code;

        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        /// <summary>
        /// 产品属性
        /// </summary>
       
        private string stock_type;

        public string StockType
        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }

        /// <summary>
        /// 币种
        /// 说明：rmb:人民币
        /// usd:美元
        /// hkd:港币
        /// eur:欧元
        /// </summary>
       
        private string money_type;

        /// <summary>
        /// The currency codes listed above are lowercase, and the string is stored unchanged, so a
        /// value such as "RMB" would not equal "rmb" under ordinal comparison.
        /// </summary>
        public string MoneyType
        {
            get { return money_type; }
            set
            {
                money_type = value;
                RaisePropertyChanged(() => MoneyType);
            }
        }

        /// <summary>
        /// 委托买卖类别
        /// </summary>
       
        private char entrust_bs;

        /// <summary>
        /// For char codes the default is '\0', not the digit '0'. Several codes in this class use
        /// '0' as a real value, for example EntrustType '0' for a limit order, so the two must
        /// never be treated as the same.
        /// </summary>
        public char EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                entrust_bs = value;
                RaisePropertyChanged(() => EntrustBs);
            }
        }

        /// <summary>
        /// 委托数量
        /// </summary>
       
        private double entrust_amount;

        /// <summary>
        /// Quantities and prices are doubles, so decimal fractions are not exact and sums can drift
        /// slightly. For example, 0.1 + 0.2 yields 0.30000000000000004, so equality checks on these
        /// values need rounding or a tolerance.
        /// </summary>
        public double EntrustAmount
        {
            get { return entrust_amount; }
            set
            {
                entrust_amount = value;
                RaisePropertyChanged(() => EntrustAmount);
            }
        }

        /// <summary>
        /// 委托价格
        /// </summary>
       
        private double entrust_price;

        public double EntrustPrice
        {
            get { return entrust_price; }
            set
            {
                entrust_price = value;
                RaisePropertyChanged(() => EntrustPrice);
            }
        }

        /// <summary>
        /// '0' -- 限价委托
        ///'w' -- 五档即成剩撤
        ///'a' -- 五档即成剩转限            
        ///'n' -- 五档全额成交或撤
        ///'d' -- 对方最优价格
        ///'y' -- 本方最优价格
        ///'s' -- 即时成交剩余撤销
        ///'A' -- 最优五档即成剩转限        
        ///'F' -- 全额成交或撤销           
        ///'B' -- 最优五档即成剩撤销       
        ///'C' -- 明价委托
        ///'D' -- 暗价委托
        ///'E' -- 大宗买入
        ///'H' -- 大宗卖出
        ///'J' -- 配股缴款
        ///'K' -- 转股
        ///'L' -- 担保品划转
        ///'M' -- 回购入库（放弃）
        ///'N' -- 回购出库
        ///'P' -- 配售认购
        ///'Q' -- 对方最优价格市价委托（上海）
        ///'R' -- 本方最优价格市价委托（上海）
        ///'E' -- 大宗交易买入（上海）
        ///'H' -- 大宗交易卖出（上海）
        ///'J' -- 配股缴款（上海）
        ///'K' -- 转股委托（上海）
        ///'L' -- 担保转入（上海）
        ///'M' -- 担保转出（上海）
        ///'N' -- 要约收购要约
        ///'P' -- 预受要约
        ///'Q' -- 解除预受要约
        ///'U' -- 余股申报
        ///'W' -- 跨境转托管
        ///'X' -- 配股申购
        ///'Y' -- 拆分合并
        /// </summary>
       
        private char entrust_type;

        /// <summary>
        /// MaxPriceLevels, further down, applies by its own note only to the five-level types in
        /// this list, such as 'w', 'a', 'n', 'A' and 'B'. This class does not enforce that pairing,
        /// and it stores any char here.
        /// </summary>
        public char EntrustType
        {
            get { return entrust_type; }
            set
            {
                entrust_type = value;
                RaisePropertyChanged(() => EntrustType);
            }
        }

        /// <summary>
        /// 0--普通委托
        ///D--开放式基金定期定额申购
        ///O--开放式基金定期定额赎回
        ///E--ETF申购委托
        ///e--ETF赎回委托
        /// </summary>
       
        private string entrust_prop;

        /// <summary>
        /// Unlike most of the code fields, EntrustProp is a string, so a test for ordinary entrusts
        /// compares with "0" and not with the char '0'; in C#, == between a string and a char does
        /// not compile.
        /// </summary>
        public string EntrustProp
        {
            get { return entrust_prop; }
            set
            {
                entrust_prop = value;
                RaisePropertyChanged(() => EntrustProp);
            }
        }

        /// <summary>
        /// 3位HHmmss，交易主机依靠报盘时间作为约定申报或股票计划定单的策略申报的发单开始时间
        /// </summary>
       
        private int report_time;

        /// <summary>
        /// The same int-time rule as CurrTime applies here: 14:00:00 is stored as 140000 and
        /// 09:25:00 as 92500, so pad to six digits before splitting out hours, minutes and seconds.
        /// </summary>
        public int ReportTime
        {
            get { return report_time; }
            set
            {
                report_time = value;
                RaisePropertyChanged(() => ReportTime);
            }
        }

        /// <summary>
        /// 委托关联业务流水日期 a5_ptentrust_log.init_date
        /// </summary>
       
        private int join_init_date;

        /// <summary>
        /// JoinInitDate and JoinSerialNo are written separately. A caller that changes the link
        /// should set both, so that together they keep describing the same related log entry.
        /// </summary>
        public int JoinInitDate
        {
            get { return join_init_date; }
            set
            {
                join_init_date = value;
                RaisePropertyChanged(() => JoinInitDate);
            }
        }

        /// <summary>
        /// 委托关联业务流水号a5_ptentrust_log.serial_no
        /// </summary>
       
        private int join_serial_no;

        public int JoinSerialNo
        {
            get { return join_serial_no; }
            set
            {
                join_serial_no = value;
                RaisePropertyChanged(() => JoinSerialNo);
            }
        }

        /// <summary>
        /// 委托数量
        /// </summary>
       
        private double business_amount;

        /// <summary>
        /// Each amount is stored exactly as given. Nothing here keeps BusinessAmount or
        /// WithdrawAmount within EntrustAmount, or makes BusinessBalance match BusinessPrice times
        /// BusinessAmount. For example, BusinessAmount 1200 is accepted while EntrustAmount is
        /// 1000, so code that relies on such relations must check them itself.
        /// </summary>
        public double BusinessAmount
        {
            get { return business_amount; }
            set
            {
                business_amount = value;
                RaisePropertyChanged(() => BusinessAmount);
            }
        }

        /// <summary>
        /// 撤单数量
        /// </summary>
       
        private double withdraw_amount;

        public double WithdrawAmount
        {
            get { return withdraw_amount; }
            set
            {
                withdraw_amount = value;
                RaisePropertyChanged(() => WithdrawAmount);
            }
        }

        /// <summary>
        /// 成交价格
        /// </summary>
       
        private double business_price;

        public double BusinessPrice
        {
            get { return business_price; }
            set
            {
                business_price = value;
                RaisePropertyChanged(() => BusinessPrice);
            }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
       
        private double business_balance;

        public double BusinessBalance
        {
            get { return business_balance; }
            set
            {
                business_balance = value;
                RaisePropertyChanged(() => BusinessBalance);
            }
        }

        /// <summary>
        /// 委托清算金额
        /// </summary>
       
        private double clear_balance;

        public double ClearBalance
        {
            get { return clear_balance; }
            set
            {
                clear_balance = value;
                RaisePropertyChanged(() => ClearBalance);
            }
        }

        /// <summary>
        /// 成功估算金额
        /// </summary>
       
        private double prev_balance;

        public double PrevBalance
        {
            get { return prev_balance; }
            set
            {
                prev_balance = value;
                RaisePropertyChanged(() => PrevBalance);
            }
        }

        /// <summary>
        /// 如果报盘返回失败,登记出错号
        /// </summary>
       
        private int error_no;

        /// <summary>
        /// Since 0 is the int default, reading 0 here cannot by itself show whether an error number
        /// was ever assigned.
        /// </summary>
        public int ErrorNo
        {
            get { return error_no; }
            set
            {
                error_no = value;
                RaisePropertyChanged(() => ErrorNo);
            }
        }

        /// <summary>
        /// "0"--启动委托
        ///"1"--正常委托
        ///"4"--未经交易确认错单
        ///"5"--交易确认但交易所返回错单
        ///"6"--场内部份成交
        ///"7"--场内全部成交
        ///"A"--场内部份撤余
        ///"B"--场内全部撤单
        ///"C"--强撤
        ///"D"--强撤(停牌)
        ///"E"--强撤(非交易时段)
        ///"F"--强撤(超价)"
        ///"G"--强撤(资产不足,目前主要用于A股)
        /// F0      停牌委托(需要人工审核通过后才能进入交易主机), fare_kind关联相关规则 41,Z2      集合竞价期间不可撤单,!   暂停证券交易本方最优/对方最优委托不可报
        /// </summary>
       
        private char entrust_status;

        /// <summary>
        /// The status is one char, and notifications fire on every set, so anything bound to
        /// EntrustStatus is notified again even when the same status is written twice in a row.
        /// </summary>
        public char EntrustStatus
        {
            get { return entrust_status; }
            set
            {
                entrust_status = value;
                RaisePropertyChanged(() => EntrustStatus);
            }
        }

        /// <summary>
        /// 系统审批费用类型.如果类型为0，表示不由加费引起的审核； 如果类型>0，查看审批费用子类型
        /// </summary>
       
        private int fare_kind;

        /// <summary>
        /// The setter accepts any int, so a negative value is stored as readily as 0 or a positive
        /// one; sorting values into the cases in the note above is left to the reader of FareKind.
        /// </summary>
        public int FareKind
        {
            get { return fare_kind; }
            set
            {
                fare_kind = value;
                RaisePropertyChanged(() => FareKind);
            }
        }

        /// <summary>
        /// 原始委托编号,用于填息并返原始委托编号
        /// </summary>
       
        private int orig_entrust_no;

        public int OrigEntrustNo
        {
            get { return orig_entrust_no; }
            set
            {
                orig_entrust_no = value;
                RaisePropertyChanged(() => OrigEntrustNo);
            }
        }

        /// <summary>
        /// 委托代码，large|supper #机构,funct_no #功能号,remark #备注信息
        /// </summary>
       
        private int direct_no;

        public int DirectNo
        {
            get { return direct_no; }
            set
            {
                direct_no = value;
                RaisePropertyChanged(() => DirectNo);
            }
        }

        /// <summary>
        /// 指令执行计划编号
        /// </summary>
       
        private string scheme_no;

        public string SchemeNo
        {
            get { return scheme_no; }
            set
            {
                scheme_no = value;
                RaisePropertyChanged(() => SchemeNo);
            }
        }

        /// <summary>
        /// 指令执行计划明细
        /// </summary>
       
        private string schemedetail_no;

        public string SchemedetailNo
        {
            get { return schemedetail_no; }
            set
            {
                schemedetail_no = value;
                RaisePropertyChanged(() => SchemedetailNo);
            }
        }

        /// <summary>
        /// 发送请求的系统节点号ID，例如：ui,　
        /// </summary>
       
        private int sysnode_id_t;

        public int SysnodeIdT
        {
            get { return sysnode_id_t; }
            set
            {
                sysnode_id_t = value;
                RaisePropertyChanged(() => SysnodeIdT);
            }
        }

        /// <summary>
        /// 最大计算价格档数,当委托类型为五档判断时有效
        /// </summary>
       
        private int max_price_levels;

        /// <summary>
        /// The value is stored whatever EntrustType holds, so a nonzero level count can sit beside
        /// a type for which the note above says it has no effect.
        /// </summary>
        public int MaxPriceLevels
        {
            get { return max_price_levels; }
            set
            {
                max_price_levels = value;
                RaisePropertyChanged(() => MaxPriceLevels);
            }
        }

        /// <summary>
        /// 交易时段类型，冗余 参数T_TradeTimeType#  1 连续竞价  2 集合竞价 3#  闭市
        /// </summary>
       
        private char trade_time_type;

        /// <summary>
        /// The documented time types are chars, so they are the characters '1', '2' and '3', not
        /// numbers. Comparing with the int 1 tests against character code 1 and never matches '1',
        /// whose numeric value is 49.
        /// </summary>
        public char TradeTimeType
        {
            get { return trade_time_type; }
            set
            {
                trade_time_type = value;
                RaisePropertyChanged(() => TradeTimeType);
            }
        }

        /// <summary>
        /// 客户申报时点所对应的汇率，冗余记入
        /// </summary>
       
        private double exchange_rate;

        /// <summary>
        /// The rate is a recorded snapshot. Changing it later recomputes none of the balance
        /// fields, because no setter in this class derives one value from another.
        /// </summary>
        public double ExchangeRate
        {
            get { return exchange_rate; }
            set
            {
                exchange_rate = value;
                RaisePropertyChanged(() => ExchangeRate);
            }
        }

        /// <summary>
        /// 委托审核状态
        ///0:不由我审核，1：由我审核通过，2：由我审核不通过
        /// </summary>
       
        private char audit_status;

        /// <summary>
        /// AuditStatus, AuditTime, AuditOperatorNo and AuditMode have independent setters. A full
        /// audit update therefore raises four separate notifications, and a listener may see the
        /// status change before the time and operator are updated.
        /// </summary>
        public char AuditStatus
        {
            get { return audit_status; }
            set
            {
                audit_status = value;
                RaisePropertyChanged(() => AuditStatus);
            }
        }

        /// <summary>
        /// 委托审核时间
        /// </summary>
       
        private int audit_time;

        public int AuditTime
        {
            get { return audit_time; }
            set
            {
                audit_time = value;
                RaisePropertyChanged(() => AuditTime);
            }
        }

        /// <summary>
        /// 委托审核操作员号
        /// </summary>
       
        private string audit_operator_no;

        public string AuditOperatorNo
        {
            get { return audit_operator_no; }
            set
            {
                audit_operator_no = value;
                RaisePropertyChanged(() => AuditOperatorNo);
            }
        }

        /// <summary>
        /// 委托审核下达方式
        ///0:人工，1：系统
        /// </summary>
       
        private char audit_mode;

        public char AuditMode
        {
            get { return audit_mode; }
            set
            {
                audit_mode = value;
                RaisePropertyChanged(() => AuditMode);
            }
        }

        /// <summary>
        /// 委托排序权值，申报排队时使用
        /// </summary>
       
        private int order_no;

        /// <summary>
        /// Nothing checks OrderNo for uniqueness, so two entrusts can carry equal weights, and how
        /// such ties are ordered is left to whatever sorts the queue.
        /// </summary>
        public int OrderNo
        {
            get { return order_no; }
            set
            {
                order_no = value;
                RaisePropertyChanged(() => OrderNo);
            }
        }

        /// <summary>
        /// 投资者业务类型，见[2065]存储过程#"0"--自营投机
        ///"B"--自营套利
        ///"C"--自营做市
        ///"D"--自营尾随
        ///"M"--自营大宗
        ///#"X"--专项避险
        ///- #"W"--专项做市
        ///- #"H"--客户投机
        ///- #"F"--客户套利
        ///#"J"--客户避险
        ///#"L"--客户做市
        ///#"I"--偿债
        ///"S"——优先
        /// </summary>
       
        private char organ_prop;

        /// <summary>
        /// Stored as one char, so only the single-character codes fit, and comparisons are case
        /// sensitive; 'H' and 'h' are different values.
        /// </summary>
        public char OrganProp
        {
            get { return organ_prop; }
            set
            {
                organ_prop = value;
                RaisePropertyChanged(() => OrganProp);
            }
        }
        #endregion

        /// <summary>
        /// 构造函数,对属性进行初始化
        /// </summary>
        
        public PtEntrustInfoBase()
        {
            // Because this call sits in the constructor, the constructor body of any subclass runs
            // after it. A subclass that sets properties there overrides whatever this call
            // applies, and each such set raises its own notification.
            InitializePropertyDefaultValues();
        }
    }
}
