/*
 * Drives a window for adding or modifying a trade-behaviour index for one or more business
 * accounts, along with its time window, control range, selected asset sub-types and a grid of
 * parameter rows. The constructor runs first. In modify mode (ActionIn 1) it synchronously fetches
 * the stored parameter records into F368008_InfoList, and DataLoad then fills the bound properties
 * and converts those records into editable ShowList rows. The view's Loaded command builds the
 * asset category tree from the shared dictionaries and marks the sub-types already saved. Commit
 * validates the form, flattens ShowList into IndexInfoClob records and sends one F368009 request
 * per selected account, closing the view once every request has succeeded.
 */
using HSUCF.Communication;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.TradeBehaviorControl.Models;
using PBOX.TradeBehaviorControl.Sdk.Model;
using PBOX.TradeBehaviorControl.Sdk.Request;
using PBOX.TradeBehaviorControl.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;


namespace PBOX.TradeBehaviorControl.ViewModels
{
    public class IndexSettingInfoVM : UfcViewModel
    {
        /// <summary>
        /// Lookup by sub-category Value that Loded consults to mark sub-items selected; entries it
        /// cannot find there are only logged as warnings.
        /// </summary>
        private Dictionary<string, AssetCategoryItem.SubCategoryItem> _subAssetCategoryAll = new Dictionary<string, AssetCategoryItem.SubCategoryItem>();
        /// <summary>
        /// Accounts handed in by the caller; in modify mode DataLoad replaces this with a single
        /// account rebuilt from ItemSource.
        /// </summary>
        private ObservableCollection<F360516_Info> Product;
        private IndexSettingInfoView _indexSettingInfoView;
        /// <summary>
        /// The existing index record being edited; in modify mode it supplies the ID, name,
        /// account, times, kind and control range.
        /// </summary>
        private F368008_Info ItemSource;

        /// <summary>
        /// Passed through unchanged as MenuId on both the F368008 query and every F368009 submit.
        /// </summary>
        private int MenuId;
        /// <summary>
        /// 0 selects the add path and 1 the modify path in DataLoad and Loded, and is sent as
        /// ActionIn on submit; other values skip both branches.
        /// </summary>
        private int ActionIn;

      
        /// <summary>
        /// The order matters: IndexParamSet must fill F368008_InfoList before DataLoad reads it to
        /// build ShowList. F368008_InfoList is set to an empty collection first so that DataLoad
        /// and Loded can iterate it even when nothing is fetched.
        /// </summary>
        public IndexSettingInfoVM(int ActionIn, int MenuID, IndexSettingInfoView indexSettingInfoView, ObservableCollection<F360516_Info> Product, F368008_Info ItemSource)
        {
            this.ActionIn = ActionIn;
            this.MenuId = MenuID;
            this.Product = Product;
            this._indexSettingInfoView = indexSettingInfoView;
            this.ItemSource = ItemSource;
            this.F368008_InfoList = new ObservableCollection<F368008_Info>();
            if (1 == ActionIn)
            {
                IndexParamSet(ActionIn, ItemSource.PtRiskIndexId);
            }
            DataLoad(ActionIn);
        }

        /// <summary>
        /// 窗口标题
        /// </summary>
        public string TitleName
        {
            get { return GetValue(() => TitleName); }
            set { SetValue(() => TitleName, value); }
        }

        /// <summary>
        /// 指标ID
        /// </summary>
        public string IndexId
        {
            get { return GetValue(() => IndexId); }
            set { SetValue(() => IndexId, value); }
        }

        /// <summary>
        /// 指标名称
        /// </summary>
        public string IndexName
        {
            get { return GetValue(() => IndexName); }
            set { SetValue(() => IndexName, value); }
        }

        /// <summary>
        /// 账户列表
        /// </summary>
        public ObservableCollection<F360516_Info> ProductAccountList
        {
            get { return GetValue(() => ProductAccountList); }
            set { SetValue(() => ProductAccountList, value); }
        }

        /// <summary>
        /// 账户绑定值
        /// </summary>
        public ObservableCollection<F360516_Info> ProductAccount
        {
            get { return GetValue(() => ProductAccount); }
            set { SetValue(() => ProductAccount, value); }
        }
 
       /// <summary>
       /// 表格是否可用
       /// </summary>
        public bool IsEnable
        {
            // Enabled only in add mode; DataLoad sets it to false when modifying, so the bound
            // grid stays read-only there.
            get { return GetValue(() => IsEnable); }
            set { SetValue(() => IsEnable, value); }
        }

        /// <summary>
        /// 指标参数集合
        /// </summary>
        public ObservableCollection<F368008_Info> F368008_InfoList
        {
            get { return GetValue(() => F368008_InfoList); }
            set { SetValue(() => F368008_InfoList, value); }
        }
        /// <summary>
        /// 指标类型列表
        /// </summary>
        public ObservableCollection<NameValue> IndexTypeList
        {
            get { return GetValue(() => IndexTypeList); }
            set { SetValue(() => IndexTypeList, value); }
        }
        /// <summary>
        /// 指标绑定值
        /// </summary>
        public NameValue IndexType
        {
            get { return GetValue(() => IndexType); }
            set { SetValue(() => IndexType, value); }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime
        {
            get { return GetValue(() => BeginTime); }
            set { SetValue(() => BeginTime, value); }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime
        {
            get { return GetValue(() => EndTime); }
            set { SetValue(() => EndTime, value); }
        }

        /// <summary>
        /// 控制范围列表
        /// </summary>
        public ObservableCollection<NameValue> ControlRangeList 
        {
            get { return GetValue(() => ControlRangeList); }
            set { SetValue(() => ControlRangeList, value); }
        }

        /// <summary>
        /// 控制范围绑定值
        /// </summary>
        public NameValue ControlRangeInfo
        {
            get { return GetValue(() => ControlRangeInfo); }
            set { SetValue(() => ControlRangeInfo, value); }
        }

        /// <summary>
        /// 是否百分比
        /// </summary>
        public bool IsRatio
        {
            get { return GetValue(() => IsRatio); }
            set { SetValue(() => IsRatio, value); }
        }

        /// <summary>
        /// 是否数量
        /// </summary>
        public bool IsNumber
        {
            get { return GetValue(() => IsNumber); }
            set { SetValue(() => IsNumber, value); }
        }

        /// <summary>
        /// 列的全选按钮
        /// </summary>
        public bool IsCheckedAll
        {
            // Derived from the current AssetCategory: true only when it has at least one sub-type
            // and every sub-type is selected; SubCategoryChecked pushes its value down to the
            // sub-types.
            get { return GetValue(() => IsCheckedAll); }
            set { SetValue(() => IsCheckedAll, value); }
        }


        /// <summary>
        /// 资产类别细项
        /// </summary>
        public string EnPtAssetTypeDetail
        {
            // Comma-joined Value codes of every selected sub-type across all categories, rebuilt
            // by Commit just before validation and sent unchanged on submit.
            get { return GetValue(() => EnPtAssetTypeDetail); }
            set { SetValue(() => EnPtAssetTypeDetail, value); }
        }


        /// <summary>
        /// 列表显示
        /// </summary>
        public bool GridVisibility
        {
            get { return GetValue(() => GridVisibility); }
            set { SetValue(() => GridVisibility, value); }
        }

        /// <summary>
        /// 资产类别显示
        /// </summary>
        public bool AssetVisibility
        {
            get { return GetValue(() => AssetVisibility); }
            set { SetValue(() => AssetVisibility, value); }
        }



        /// <summary>
        /// 需要时显示数据集合
        /// </summary>
        public ObservableCollection<IndexInfo> ShowList
        {
            // Rows edited in the grid; ThresholdValue here is in percent, scaled by 100 on load
            // and divided by 100 on submit.
            get { return GetValue(() => ShowList); }
            set { SetValue(() => ShowList, value); }
        }

        /// <summary>
        /// 需要时显示当前行
        /// </summary>
        public IndexInfo ShowListSelected
        {
            get { return GetValue(() => ShowListSelected); }
            set { SetValue(() => ShowListSelected, value); }
        }



        /// <summary>
        /// 指标信息列表
        /// </summary>
        public ObservableCollection<IndexInfoClob> indexInfoClob
        {
            get { return GetValue(() => indexInfoClob); }
            set { SetValue(() => indexInfoClob, value); }
        }

        /// <summary>
        /// 资产类别列表
        /// </summary>
        public ObservableCollection<NameValue> AssetTypeList
        {
            get { return GetValue(() => AssetTypeList); }
            set { SetValue(() => AssetTypeList, value); }
        }

        /// <summary>
        /// 资产类别子类集合
        /// </summary>
        public ObservableCollection<AssetCategoryItem.SubCategoryItem> SubAssetCategoryItem
        {
            get { return GetValue(() => SubAssetCategoryItem); }
            set { SetValue(() => SubAssetCategoryItem, value); }
        }

        /// <summary>
        /// 资产类型对象
        /// </summary>
        public AssetCategoryItem AssetCategory
        {
            get { return GetValue(() => AssetCategory); }
            set { SetValue(() => AssetCategory, value); }
        }

        /// <summary>
        /// 父类列表【资产类型】
        /// </summary>
        public ObservableCollection<AssetCategoryItem> AssetCategoryList
        {
            get { return GetValue(() => AssetCategoryList); }
            set { SetValue(() => AssetCategoryList, value); }
        }

        /// <summary>
        /// 子类列表【资产子类型】
        /// </summary>
        public ObservableCollection<NameValue> SubCategoryList
        {
            get { return GetValue(() => SubCategoryList); }
            set { SetValue(() => SubCategoryList, value); }
        }



        /// <summary>
        /// 新增
        /// </summary>
        public ICommand CreateCommand
        {
            get
            {
                // Each access of a command getter builds a new RelayCommand, so none of these
                // commands carries state of its own between uses.
                return new RelayCommand(() =>
                {
                    Create();
                });
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        public ICommand CommitCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    Commit();
                });
            }
        }

        /// <summary>
        /// 操作加载
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    Loded();
                });
            }
        }

        /// <summary>
        /// 下拉列表选项卡
        /// </summary>
        public ICommand AssetCategorySelectionChangedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    AssetCategorySelectionChanged();
                });
            }
        }

        /// <summary>
        /// 账户选项卡
        /// </summary>
        public ICommand AccountChangedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    AccountChanged();
                });
            }
        }

      #region  对象选择命令
        /// <summary>
        /// 资产类别子项批量选中
        /// </summary>
        public ICommand SubCategoryCheckedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    SubCategoryChecked();
                }, () =>
                {
                    // A null AssetCategory or null list makes the lifted comparison null > 0
                    // evaluate to false, so the command is disabled rather than throwing.
                    return AssetCategory?.SubCategoryList?.Count > 0;
                });
            }
        }

        /// <summary>
        /// 资产类别子项源更新后
        /// </summary>
        public ICommand SubCategorySourceUpdatedCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    SubCategorySourceUpdated();
                });
            }
        }
      #endregion

        /// <summary>
        /// 删除指标信息
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    ShowListUpdated();
                });
            }
        }

        /// <summary>
        /// 指标信息提交
        /// </summary>
        public ICommand UpdateCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    SourceUpdate();
                });
            }
        }

      

        /// <summary>
        /// 窗口加载获取数据操作集合
        /// </summary>
        /// <param name="ActionIn"></param>
        private void DataLoad(int ActionIn)
        {
            CultureInfo cultureInfo = new CultureInfo("zh-CN", true);
            //新增操作
            if (0 == ActionIn)
            {
                // Add mode starts from the caller's account list, the full dictionaries and the
                // first entry of each as the default selection.
                TitleName = "指标新增";
                IsEnable = true;
               
                //根据经营账户绑定数据
                ProductAccountSet(Product);
              
                //根据指标类型绑定数据
                IndexTypeList = _Context.Dict37087;
                // FirstOrDefault yields null when the dictionary is empty, leaving no selection.
                IndexType = IndexTypeList.FirstOrDefault();
                //根据控制范围绑定数据
                ControlRangeList = _Context.Dict37054;
                ControlRangeInfo = ControlRangeList.FirstOrDefault();
                //根据资产类别项绑定数据
                AssetCategoryList = new ObservableCollection<AssetCategoryItem>();
                // Both collections start empty; Loded fills AssetCategoryList, so it must exist
                // before the Loaded command runs.
                SubAssetCategoryItem = new ObservableCollection<AssetCategoryItem.SubCategoryItem>();
            }
            //修改操作
            else if (1 == ActionIn)
            {
                // Modify mode locks the grid and narrows every choice to the values stored in
                // ItemSource.
                IsEnable = false;
                IndexId = ItemSource.PtRiskIndexId;
                // Replaces the caller's account list with one entry built from the edited record,
                // so only that account can be selected and submitted.
                Product = new ObservableCollection<F360516_Info>();
                //根据经营账户绑定数据
                if (null != ItemSource)
                {
                    TitleName = "指标修改";
                    F360516_Info item = new F360516_Info();
                    item.ProdAccount = ItemSource.AccountNo;
                    item.ProductName = ItemSource.ProductName;
                    Product.Add(item);
                }
                ProductAccountSet(Product);
                //根据指标名称绑定数据
                IndexName = ItemSource.RiskIndexName;

                //根据开始、结束时间绑定数据

                string TemBegin = ItemSource.BeginTime.ToString().Length < 6 ? ItemSource.BeginTime.ToString().PadLeft(6, '0') : ItemSource.BeginTime.ToString();
                // Stored times are integers in HHmmss form whose leading zeros are lost, so both
                // are left-padded to six digits before slicing.
                string TemEnd = ItemSource.EndTime.ToString().Length < 6 ? ItemSource.EndTime.ToString().PadLeft(6, '0') : ItemSource.EndTime.ToString();

                // The HH, mm and ss pieces of the padded string go onto today's date: 93000
                // becomes "093000", giving 09:30:00 today, and 150000 gives 15:00:00. Only the
                // time of day matters, because Commit compares and sends the HHmmss part alone.
                BeginTime = new DateTime(int.Parse(DateTime.Now.ToString("yyyy")), int.Parse(DateTime.Now.ToString("MM")), int.Parse(DateTime.Now.ToString("dd")), int.Parse(TemBegin.Substring(0, 2)), int.Parse(TemBegin.Substring(2, 2)), int.Parse(TemBegin.Substring(4, 2)));
                EndTime = new DateTime(int.Parse(DateTime.Now.ToString("yyyy")), int.Parse(DateTime.Now.ToString("MM")), int.Parse(DateTime.Now.ToString("dd")), int.Parse(TemEnd.Substring(0, 2)), int.Parse(TemEnd.Substring(2, 2)), int.Parse(TemEnd.Substring(4, 2)));
                //根据指标类型绑定数据
                IndexTypeList = new ObservableCollection<NameValue>(_Context.Dict37087.Where(s => s.Name == ItemSource.PtTradeBehaviorKind));
                // IndexTypeList now holds only entries whose Name equals the stored kind, so the
                // first one is the stored kind, or null when none matches.
                IndexType = IndexTypeList.FirstOrDefault();
                //根据控制范围绑定数据
                ControlRangeList = new ObservableCollection<NameValue>(_Context.Dict37054.Where(s => s.Name == ItemSource.PtControlKind));
                // Narrowed in the same way by Name against the stored control kind.
                ControlRangeInfo = ControlRangeList.FirstOrDefault();

                // The constructor has already replaced or kept this collection; when the fetch
                // returned nothing it is empty and ShowList becomes an empty list.
                if (F368008_InfoList != null)
                {
                    ObservableCollection<IndexInfo> TemList = new ObservableCollection<IndexInfo>();
                    foreach (var item in F368008_InfoList)
                    {
                        // Each stored parameter becomes a locked row whose dropdown selections are
                        // matched to dictionary entries by Name. A name with no match leaves that
                        // selection null. The stored threshold is a fraction shown as a percent:
                        // 0.05 displays as 5.
                        IndexInfo ii = new IndexInfo()
                        {
                            LIsEnabled = false,
                            RiskIndexList = _Context.Dict37088,
                            OperatorList = _Context.Dict37020,
                            TriggerFlagList =  _Context.Dict37027,
                            RiskIndex = _Context.Dict37088.Where(s => s.Name == item.PtTradeRiskFactorId).FirstOrDefault(),
                            Operator = _Context.Dict37020.Where(s => s.Name == item.ComparisonOperator).FirstOrDefault(),
                            ThresholdValue = item.ThresholdValue * 100,
                            TriggerFlag = _Context.Dict37027.Where(s => s.Name == item.TriggerFlag).FirstOrDefault(),
                             PtParameterValue = item.PtParameterValue
                        };
                        TemList.Add(ii);
                    }
                    //指标参数绑定
                    this.ShowList = TemList;
                }

                //根据资产类别项绑定数据
                AssetCategoryList = new ObservableCollection<AssetCategoryItem>();
                // Fresh empty collections; Loded adds the categories after the view loads.
                SubAssetCategoryItem = new ObservableCollection<AssetCategoryItem.SubCategoryItem>();
            }
        }

        /// <summary>
        /// 账户选项卡改变事件
        /// </summary>
        private void AccountChanged()
        {
            // A null or empty selection publishes "-1" in place of a branch number.
            if ( ProductAccount != null && ProductAccount.Count > 0)
            {
                // A single selected account publishes its own branch number.
                if (ProductAccount.Count <= 1)
                {
                    //绑定营业部
                    AcctInfoSelected(ProductAccount.SingleOrDefault().BranchNo.ToString());
                   
                }
                else
                {
                   
                    // With several accounts, all must share one BranchNo. Nothing is published
                    // when they do.
                    if (!IsEqualBranch(ProductAccount))
                    {
                        HsMessageBox.Show("所选数据隶属于不同营业部，只允许操作同一营业部下的数据！");
                      
                        //非同一营业部继续往下选，除选择数据外add集合自动添加新选项时，把自动添加的选项移除
                        ObservableCollection<F360516_Info> OICList = new ObservableCollection<F360516_Info>(ProductAccount);
                        // Drops the last entry, which is taken to be the account just added, and
                        // reassigns the property so the binding sees a new collection.
                        OICList.RemoveAt(OICList.Count - 1);
                        ProductAccount = OICList;
                    }   

                }
            }
            else
            {
                AcctInfoSelected("-1");
            }
        }

        /// <summary>
        /// 判断是否为同一营业部信息列表
        /// </summary>
        /// <returns></returns>
        private bool IsEqualBranch(ObservableCollection<F360516_Info> acct)
        {
            // Compares every entry with the first one's branch. The list must be non-empty because
            // of acct[0]; AccountChanged only calls this with two or more entries.
            int temBranach = acct[0].BranchNo;
            foreach (var item in acct)
            {
                if (item.BranchNo != temBranach)
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// 经营账户选中项
        /// </summary>
        /// <param name="item"></param>
        private void AcctInfoSelected(string item)
        {
            //未选中状态不发送消息
            if (null == item)
            {
                 return;
            }
            // Broadcasts the branch string under the "账户变更" key through the shared event
            // aggregator; a null string is never sent.
            UcfContext.EventAggregator.Publish(item, false, "账户变更");
        }


        /// <summary>
        /// 新增
        /// </summary>
        private void Create()
        {
            // Only a null name blocks adding a row; an empty string passes.
            if (null == IndexName)
            {
                HsMessageBox.Show("请先输入指标名称！");
                return;
            }
            //指标参数集合
            ObservableCollection<IndexInfo> s = new ObservableCollection<IndexInfo>();
            // The first row creates ShowList. Later rows are appended to the existing collection
            // so the bound grid keeps its source.
            if (null == this.ShowList)
            {
                IndexInfo m = new IndexInfo()
                {
                    LIsEnabled = true,
                    RiskIndexList = _Context.Dict37088,
                    OperatorList =  _Context.Dict37020,
                    TriggerFlagList = _Context.Dict37027,
                    RiskIndex = _Context.Dict37088.FirstOrDefault(),
                    Operator = _Context.Dict37020.FirstOrDefault(),
                    ThresholdValue = 0.0,
                    TriggerFlag = _Context.Dict37027.FirstOrDefault(),
                    PtParameterValue = 0
                };
                s.Add(m);
                this.ShowList = s;
            }
            else
            {

                // New rows are editable and default to the first entry of each dictionary, with a
                // threshold and parameter of 0.
                this.ShowList?.Add(new IndexInfo()
                {
                    LIsEnabled = true,
                    RiskIndexList =  _Context.Dict37088,
                    OperatorList =  _Context.Dict37020,
                    TriggerFlagList =  _Context.Dict37027,
                    RiskIndex = _Context.Dict37088.FirstOrDefault(),
                    Operator = _Context.Dict37020.FirstOrDefault(),
                    ThresholdValue = 0.0,
                    TriggerFlag =  _Context.Dict37027.FirstOrDefault(),
                    PtParameterValue = 0
                });
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void Loded()
        {
            // Both modes rebind the asset types and copy the sub-type dictionary before building
            // the category tree below.
            if (0 == ActionIn)
            {
                //资产类别数据绑定
                this.AssetTypeList = _Context.Dict37044;
                // The new collection holds the same NameValue objects as Dict37052, so the
                // IsSelected changes below also change the shared dictionary entries.
                this.SubCategoryList = new ObservableCollection<NameValue>(_Context.Dict37052);

                foreach (NameValue item in SubCategoryList)
                {
                    if (item.IsSelected == true)
                    {
                        item.IsSelected = false;
                    }
                }

            }
            else if (1 == ActionIn)
            {

                //资产类别数据绑定
                this.AssetTypeList = _Context.Dict37044;
                // Modify mode clears any leftover selection, then re-marks the sub-types saved in
                // the fetched parameter records.
                this.SubCategoryList = new ObservableCollection<NameValue>(_Context.Dict37052);

                // Resets every flag when any is set, so earlier selections on the shared entries
                // do not leak into this window.
                if (SubCategoryList.Any(s => s.IsSelected))
                {
                    foreach (NameValue item in SubCategoryList)
                    {
                        item.IsSelected = false;
                    }
                }
                // A sub-type is marked when its Value appears in any record's list, so codes
                // repeated across records simply mark it again.
                foreach (var item in F368008_InfoList)
                {
                    foreach (NameValue value in SubCategoryList)
                    {
                        // EnPtAssetTypeDetail holds the sub-type codes joined with ",", of two or
                        // three characters each: "IF,101" yields "IF" and "101".
                        foreach (string code in item.EnPtAssetTypeDetail.Split(','))
                        {
                            if (value.Value == code)
                            {
                                value.IsSelected = true;
                            }
                        }
                    }
                }
            }


            //选中项多选框显示
            this.GridVisibility = true;
            // Each asset type becomes a parent whose children are the sub-types whose Parent
            // equals its Value; a type without children gets an empty list. This appends to
            // AssetCategoryList, which DataLoad created empty.
            foreach (var item in AssetTypeList)
            {
                //创建存储组合的集合
                List<AssetCategoryItem.SubCategoryItem> SubCategoryList_List = _Context.ToModels<NameValue, AssetCategoryItem.SubCategoryItem>(SubCategoryList).AsParallel().Where(s => s.Parent == item.Value).ToList();
                //创建父类集合
                this.AssetCategoryList.Add(
                       new AssetCategoryItem
                       {
                           Value = item.Value,
                           Name = item.Name,
                           SubCategoryList = new ObservableCollection<AssetCategoryItem.SubCategoryItem>(SubCategoryList_List)
                       });
            }

            // Reused as the out target of each dictionary lookup below.
            AssetCategoryItem.SubCategoryItem s_cai = new AssetCategoryItem.SubCategoryItem();
            foreach (var item in AssetCategoryList)
            {

                // Only the first category in the list sets AssetCategory, so it is the one shown
                // at first; later iterations skip this block.
                if (null == this.AssetCategory)
                {
                    // SingleOrDefault throws if two categories share a Value.
                    var category = AssetCategoryList.SingleOrDefault(s => s.Value == item.Value);

                    if (null == category)
                    {
                        continue;
                    }
                    this.AssetCategory = category;
                }

                // Every sub-item of every category is looked up in _subAssetCategoryAll by its
                // Value. A hit marks the stored item selected and a miss logs a warning naming
                // this method.
                foreach (var itemc in item.SubCategoryList)
                {
                    if (_subAssetCategoryAll.TryGetValue(itemc.Value, out s_cai))
                    {
                        s_cai.IsSelected = true;
                    }
                    else
                    {
                        UcfContext.LogWarn($"找不到子类：{itemc.Value}", $"{nameof(IndexSettingInfoVM)}.{nameof(Loded)}");
                    }
                    // Recomputed per sub-item, but it always tests the current AssetCategory, so
                    // the final value reflects that category alone.
                    this.IsCheckedAll = AssetCategory.SubCategoryList.Count > 0 && AssetCategory.SubCategoryList.All(s => s.IsSelected);

                }

            }

        }

        /// <summary>
        /// 资产类别子项批量更新
        /// </summary>
        private void AssetCategorySelectionChanged()
        {


            // An empty sub-type list gives false here, and the next line yields false again.
            if (0 == AssetCategory?.SubCategoryList?.Count)
            {
                IsCheckedAll = false;
            }
            // Example: a category with three sub-types, two of them selected, gives false; all
            // three selected gives true.
            IsCheckedAll = AssetCategory.SubCategoryList.Count > 0 && AssetCategory.SubCategoryList.All(s => s.IsSelected);
        }

        /// <summary>
        /// 资产类别子项批量选中
        /// </summary>
        private void SubCategoryChecked()
        {
            // Copies the check-all box value to every sub-type of the current category only; other
            // categories keep their selections.
            foreach (var item in AssetCategory.SubCategoryList)
            {
                item.IsSelected = IsCheckedAll;
            }
        }

        /// <summary>
        /// 资产类别子项批量更新
        /// </summary>
        private void SubCategorySourceUpdated()
        {
            // A category whose list is empty yields false, matching the rule used on selection
            // change.
            this.IsCheckedAll = AssetCategory?.SubCategoryList?.Count != 0 && AssetCategory.SubCategoryList.All(s => s.IsSelected);
        }

        /// <summary>
        /// 经营账户更新
        /// </summary>
        /// <param name="Source"></param>
        private void ProductAccountSet(ObservableCollection<F360516_Info> Source)
        {

            // A null source leaves both the list and the selection untouched.
            if (null != Source)
            {
                this.ProductAccountList = new ObservableCollection<F360516_Info>(Source);

                // Preselects every entry whose ProdAccount equals the first entry's. An empty
                // source yields an empty selection, because the predicate never runs when there
                // are no items.
                this.ProductAccount = new ObservableCollection<F360516_Info>(ProductAccountList.Where(s => s.ProdAccount == ProductAccountList.FirstOrDefault().ProdAccount));
            }

        }

        /// <summary>
        /// 提交
        /// </summary>
        private void Commit()
        {
            //资产名称集合拼接
            ObservableCollection<AssetCategoryItem> SubAssetCategoryItem_t = new ObservableCollection<AssetCategoryItem>();
            // Gathers selected sub-types from every category, not only the one currently shown.
            foreach (AssetCategoryItem item in AssetCategoryList)
            {
                foreach (AssetCategoryItem.SubCategoryItem subItem in item?.SubCategoryList.Where(s => s.IsSelected))
                {
                    SubAssetCategoryItem_t.Add(new AssetCategoryItem { Name = subItem.Name, Value = subItem.Value });
                }
            }
            // Example: selected sub-types "IF" and "101" give "IF,101"; no selection gives an
            // empty string.
            this.EnPtAssetTypeDetail = string.Join(",", SubAssetCategoryItem_t.Select(s => s.Value));

            //检测开始时间小于结束时间
            if (int.Parse(BeginTime.ToString("HHmmss")) >= int.Parse(EndTime.ToString("HHmmss")))
            {
                // Start and end are compared as HHmmss integers: 09:30:00 is 93000 and 15:00:00 is
                // 150000. Equal times are rejected as well.
                HsMessageBox.Show("结束时间需要大于开始时间");
                return;
            }

            // Count() here counts characters, so only an empty joined string fails this check.
            if (this.EnPtAssetTypeDetail.Count() <= 0)
            {
                HsMessageBox.Show("至少选择一个资产类别");
                return;
            }

            // A null or empty parameter grid is rejected before any request is built.
            if (null == this.ShowList || this.ShowList.Count == 0)
            {
                HsMessageBox.Show("至少需要一条指标参数");
                return;
            }

            //指标参数集合封装
            int index = 0;
            // ParamId numbers the rows from 0 in grid order. Percent thresholds go back to
            // fractions (5 becomes 0.05), and the risk index Value must parse as an integer.
            ObservableCollection<IndexInfoClob> indexInfoClob_t = new ObservableCollection<IndexInfoClob>();
            foreach (var item in ShowList)
            {
                IndexInfoClob item1 = new IndexInfoClob
                {
                    ParamId = index,
                    PtriskindexId = IndexId,
                    PtTradeRiskFactorId = Convert.ToInt32(item.RiskIndex.Value),
                    ComparisonOperator = item.Operator.Value,
                    ThresholdValue = item.ThresholdValue / 100,
                    TriggerFlag = item.TriggerFlag.Value,
                    PtParameterValue = item.PtParameterValue
                };
                indexInfoClob_t.Add(item1);
                index++;
            }
            this.indexInfoClob = indexInfoClob_t;
            // Shared by every callback below; the window closes only after as many successes as
            // there are selected accounts.
            int account_num = 0;
            // Each selected account gets its own request carrying the same index settings, times,
            // asset list and parameter records.
            foreach (var item in ProductAccount)
            {
                _Context.CmdManger.F368009_Command.Execute(new F368009_Request()
                {
                    MenuId = this.MenuId,//菜单ID
                    AccountLevel = '2',//账户级别
                    ActionIn = ActionIn,//操作ID
                    PtRiskIndexId = IndexId,//风险指标ID
                    RiskIndexName = IndexName,//风险指标名称
                    AccountNo = item.ProdAccount,//账户编号
                    PtTradeBehaviorKind = IndexType.Value,//风险的行为种类
                    BeginTime = int.Parse(this.BeginTime.ToString("HHmmss")),//开始时间
                    EndTime = int.Parse(this.EndTime.ToString("HHmmss")),//结束时间
                    PtControlKind = this.ControlRangeInfo.Value,//控制范围编号
                    EnPtAssetTypeDetail = this.EnPtAssetTypeDetail,//资产类别列表
                    ProductName = item.ProductName,//账户名字
                    BranchNo = _Context.BranchNo,//营业部代码
                    PtRiskParameterClob = indexInfoClob,//指标信息列表
                }, wr =>
                {
                    // Success counts toward closing the window. A failure shows its message and
                    // leaves the window open, while accounts already accepted stay submitted.
                    if (!wr.IsError)
                    {
                        account_num += 1;
                        if (account_num == ProductAccount.Count)
                        {
                            _indexSettingInfoView.Close();
                        }
                    }
                    else
                    {
                        // Each failing account shows its own message box.
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                });
            }
        }

       

        /// <summary>
        /// 指标参数获取
        /// </summary>
        /// <param name="ActionId"></param>
        /// <param name="RiskIndexId"></param>
        private void IndexParamSet(int ActionId, string RiskIndexId)
        {
            // Results are gathered into a fresh collection, which then replaces the bound one.
            ObservableCollection<F368008_Info> InfoList = new ObservableCollection<F368008_Info>();
            // Runs through ExecuteSync with ActionIn fixed at 1, so the constructor can read the
            // results in DataLoad immediately afterwards.
            _Context.CmdManger.F368008_Command.ExecuteSync(new F368008_Request()
            {
                AccountLevel = '2',
                ActionIn = 1,
                MenuId = MenuId,
                BranchNo = _Context.BranchNo,
                PtRiskIndexId = RiskIndexId,
            }, wr =>
            {
                if (!wr.IsError)
                {
                    // An empty result leaves F368008_InfoList as it was, which is the
                    // constructor's empty collection.
                    if (wr.Result.Count > 0)
                    {
                        foreach (var item in wr.Result)
                        {
                            InfoList.Add(item);
                        }
                        //指标参数绑定
                        if (null != this.F368008_InfoList)
                        {
                            // The old collection is emptied before the property is pointed at the
                            // new one.
                            this.F368008_InfoList.Clear();
                        }
                        this.F368008_InfoList = InfoList;
                    }
                }
                else
                {
                    HsMessageBox.Show(wr.CustErrorMessage);
                }

            });
        }

        /// <summary>
        /// 指标信息显示更新后
        /// </summary>
        private void ShowListUpdated()
        {
            // Removes the grid's current row; with no selection nothing matches and the list is
            // unchanged.
            ShowList?.Remove(ShowListSelected);
        }

        /// <summary>
        /// 指标信息集合更新时
        /// </summary>
        private void SourceUpdate()
        {
            // Only rows whose risk index Value is "0" are corrected; other rows keep whatever was
            // typed.
            if (ShowList != null)
            {
                foreach (var item in  ShowList)
                {
                    // The else-if chain fixes one value per row per call. A threshold of 120
                    // becomes 100, and a threshold of -3 becomes 0. A negative parameter is set to
                    // 0 only when the threshold is already within 0 to 100, so threshold 120 with
                    // parameter -5 changes only the threshold on this pass.
                    if (item.RiskIndex.Value == "0" && item.ThresholdValue > 100)
                    {
                        item.ThresholdValue = 100;
                    }
                    else if (item.RiskIndex.Value == "0" && item.ThresholdValue < 0)
                    {
                        item.ThresholdValue = 0;
                    }
                    else if (item.RiskIndex.Value == "0" && item.PtParameterValue < 0)
                    {
                        item.PtParameterValue = 0;
                    }
                }
            }
        }
    }
}
