/*
 * Holds a bindable record that repeats seven fields of F360413_Info and adds per-leg data:
 * FutulegNo, AmountPerLeg, MelvinexCode and FutucodeType. Each setter stores the value and then
 * raises a change notification through ObservableObject, with no checks or derived values.
 */
using HSUCF.WPF.Core;
namespace PBOX.TradeQry.Sdk.Model
{
    public class F360414_Info : ObservableObject
    {
        private int arbit_number;
        /// <summary>
        /// FutulegNo is a plain int with no range check against any count, and it reads 0 until
        /// set.
        /// </summary>
        private int futuleg_no;
        private string arbit_code;
        private string exchange_type;
        private char arbit_status;
        /// <summary>
        /// AmountPerLeg is an int, unlike the double amounts in F360413_Info, so a fractional value
        /// cannot be held here.
        /// </summary>
        private int amount_per_leg;
        private string melvinex_code;
        private string futucode_type;
        /// <summary>
        /// These strings stay null until assigned.
        /// </summary>
        private string arbit_kind;
        private int priority_level;
        private char weave_type;

        public int ArbitNumber
        {
            get { return arbit_number; }
            set
            {
                arbit_number = value;
                RaisePropertyChanged(() => ArbitNumber);
            }
        }
        public int FutulegNo
        {
            get { return futuleg_no; }
            set
            {
                futuleg_no = value;
                RaisePropertyChanged(() => FutulegNo);
            }
        }
        public string ArbitCode
        {
            get { return arbit_code; }
            set
            {
                arbit_code = value;
                RaisePropertyChanged(() => ArbitCode);
            }
        }
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        public char ArbitStatus
        {
            get { return arbit_status; }
            set
            {
                arbit_status = value;
                RaisePropertyChanged(() => ArbitStatus);
            }
        }
        public int AmountPerLeg
        {
            get { return amount_per_leg; }
            set
            {
                amount_per_leg = value;
                RaisePropertyChanged(() => AmountPerLeg);
            }
        }
        public string MelvinexCode
        {
            get { return melvinex_code; }
            set
            {
                melvinex_code = value;
                RaisePropertyChanged(() => MelvinexCode);
            }
        }
        public string FutucodeType
        {
            get { return futucode_type; }
            set
            {
                futucode_type = value;
                RaisePropertyChanged(() => FutucodeType);
            }
        }
        public string ArbitKind
        {
            get { return arbit_kind; }
            set
            {
                arbit_kind = value;
                RaisePropertyChanged(() => ArbitKind);
            }
        }
        public int PriorityLevel
        {
            get { return priority_level; }
            set
            {
                priority_level = value;
                RaisePropertyChanged(() => PriorityLevel);
            }
        }
        public char WeaveType
        {
            get { return weave_type; }
            set
            {
                weave_type = value;
                // Every assignment raises a notification, even when the value is unchanged.
                RaisePropertyChanged(() => WeaveType);
            }
        }
    }
}
