/*
 * Prices a job from three picker choices and shows the result in the chosen currency. Each of the
 * amp, pier and thicc handlers stores its picker's index, recomputes FinalPrice and re-renders it;
 * the currency handler only re-renders the stored price.
 */
using System;
using Xamarin.Forms;

namespace PlasmaCalculator {
    public partial class MainPage : ContentPage {
        private int _amp;
        private int _pier;
        private int _thicc;
        private int _currency;

        /// <summary>
        /// The constructor only reads the starting indices, so this is first computed when a
        /// handler calls FinalPriceCount.
        /// </summary>
        public double FinalPrice { get; private set; }

        public double FinalPriceUSD {
            // For example, a FinalPrice of 1000 gives 45 here and 39 in EUR.
            get { return FinalPrice * 0.045; }
        }

        public double FinalPriceEUR {
            get { return FinalPrice * 0.039; }
        }

        public MainPage() {
            InitializeComponent();
            _amp = AmpPicker.SelectedIndex;
            _pier = PierPicker.SelectedIndex;
            _thicc = ThiccPicker.SelectedIndex;
            _currency = CurrencyPicker.SelectedIndex;
        }

        public void Handle_AmpPicker(object sender, EventArgs e) {
            _amp = AmpPicker.SelectedIndex;
            FinalPriceCount();
        }

        public void Handle_ThiccPicker(object sender, EventArgs e) {
            _thicc = ThiccPicker.SelectedIndex;
            FinalPriceCount();
        }

        public void Handle_PierPicker(object sender, EventArgs e) {
            _pier = PierPicker.SelectedIndex;
            FinalPriceCount();
        }

        public void Handle_CurrencyPicker(object sender, EventArgs e) {
            _currency = CurrencyPicker.SelectedIndex;
            CurrencyCheck();
        }

        private void FinalPriceCount() {
            // Passes the stored picker indices through unchanged, with a fixed last argument of 1.
            FinalPrice = Calculator.GetPrice(_thicc, _amp, _pier, 1);
            CurrencyCheck();
        }

        private void CurrencyCheck() {
            string currency = CurrencyPicker.Items[_currency];
            // Any currency text other than USD or EUR leaves the result label as it was.
            switch (currency) {
                case "USD":
                    appresult.Text = FinalPriceUSD.ToString() + " " + currency;
                    break;
                case "EUR":
                    appresult.Text = FinalPriceEUR.ToString() + " " + currency;
                    break;
            }
        }
    }
}
