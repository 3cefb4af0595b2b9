/*
 * Extends HoldDetailInfoBase with six more bindable values: four single characters, a rights
 * string and a double amount. Each setter writes its private field and then calls
 * RaisePropertyChanged for that property.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    public class F361504_Info : HoldDetailInfoBase
    {
        private char ptcontract_status;
        /// <summary>
        /// begin_asset is a double, so the amount is held in binary floating point; it starts at
        /// 0.0, and no rounding is applied on assignment.
        /// </summary>
        private double begin_asset;
        private char ptunit_status;
        private string unit_rights;
        private char warnline_allow;
        private char asset_prop;

        public char PtcontractStatus
        {
            get { return ptcontract_status; }
            set
            {
                ptcontract_status = value;
                this.RaisePropertyChanged(() => this.PtcontractStatus);
            }
        }
        public double BeginAsset
        {
            get { return begin_asset; }
            set
            {
                begin_asset = value;
                this.RaisePropertyChanged(() => this.BeginAsset);
            }
        }
        public char PtunitStatus
        {
            get { return ptunit_status; }
            set
            {
                ptunit_status = value;
                this.RaisePropertyChanged(() => this.PtunitStatus);
            }
        }
        public string UnitRights
        {
            get { return unit_rights; }
            set
            {
                unit_rights = value;
                this.RaisePropertyChanged(() => this.UnitRights);
            }
        }
        public char WarnlineAllow
        {
            get { return warnline_allow; }
            set
            {
                warnline_allow = value;
                this.RaisePropertyChanged(() => this.WarnlineAllow);
            }
        }
        public char AssetProp
        {
            get { return asset_prop; }
            set
            {
                // AssetProp here is a single char, whereas F120038_Info keeps its EnAssetProp as a
                // string, so copying between them needs a conversion.
                asset_prop = value;
                this.RaisePropertyChanged(() => this.AssetProp);
            }
        }
    }
}
