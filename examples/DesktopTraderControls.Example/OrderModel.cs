/*
 * Holds one decimal amount and raises PropertyChanged with the name "Amount" on every set, so a
 * binding to Amount picks up each new value.
 */
using System.ComponentModel;

namespace DesktopTraderControls.Example
{
    /// <summary>
    /// The order amount the AmountTextBox is bound to.
    /// </summary>
    public class OrderModel : INotifyPropertyChanged
    {
        private decimal m_amount;

        public event PropertyChangedEventHandler PropertyChanged;

        public decimal Amount
        {
            get { return m_amount; }
            set
            {
                m_amount = value;
                // The event fires even when the new value equals the old one; the null check skips
                // it while no handler is attached.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Amount"));
                }
            }
        }
    }
}
