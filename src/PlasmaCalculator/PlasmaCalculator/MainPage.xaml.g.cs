// MainPage's XAML part: what the Xamarin.Forms build (XamlG) generates beside MainPage.xaml, written once by hand.
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PlasmaCalculator {
    public partial class MainPage : ContentPage {
        private Picker CurrencyPicker;
        private Picker AmpPicker;
        private Picker ThiccPicker;
        private Picker PierPicker;
        private Label curresult;
        private Label appresult;

        private void InitializeComponent() {
            this.LoadFromXaml(typeof(MainPage));
            CurrencyPicker = this.FindByName<Picker>("CurrencyPicker");
            AmpPicker = this.FindByName<Picker>("AmpPicker");
            ThiccPicker = this.FindByName<Picker>("ThiccPicker");
            PierPicker = this.FindByName<Picker>("PierPicker");
            curresult = this.FindByName<Label>("curresult");
            appresult = this.FindByName<Label>("appresult");
        }
    }
}
