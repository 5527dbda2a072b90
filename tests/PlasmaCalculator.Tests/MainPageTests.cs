/*
 * Checks MainPage's price label through its pickers. Each test gets a fresh App, because xUnit
 * makes a new class instance per test, and Pick sets one picker's index, then reads appresult
 * back. Expected texts redo the product in double arithmetic and format it with the current
 * culture.
 */
using Xamarin.Forms;
using Xunit;

namespace PlasmaCalculator.Tests {
    public class MainPageTests {
        private readonly ContentPage page = new App().MainPage;

        private string Pick(string picker, int index) {
            // If the index equals the current one, the stub picker raises no SelectedIndexChanged.
            // So Pick with index 0 on a fresh page leaves the label as it was.
            page.FindByName<Picker>(picker).SelectedIndex = index;
            return page.FindByName<Label>("appresult").Text;
        }

        [Fact]
        public void OpensOnFirstItemsWithPlaceholder() {
            foreach (string picker in new[] { "CurrencyPicker", "AmpPicker", "ThiccPicker", "PierPicker" }) {
                Assert.Equal(0, page.FindByName<Picker>(picker).SelectedIndex);
            }
            Assert.Equal("X.xx USD", page.FindByName<Label>("appresult").Text);
        }

        [Fact]
        public void PicksShowTablePriceInUsd() {
            Assert.Equal((18.75 * 0.045).ToString() + " USD", Pick("AmpPicker", 2));
            Assert.Equal((14.42 * 0.045).ToString() + " USD", Pick("ThiccPicker", 1));
            Assert.Equal((17.31 * 0.045).ToString() + " USD", Pick("PierPicker", 3));
        }

        [Fact]
        public void EurPickConvertsSamePrice() {
            Pick("ThiccPicker", 1);
            Assert.Equal((7.54 * 0.039).ToString() + " EUR", Pick("CurrencyPicker", 1));
        }

        [Fact]
        public void GetPriceScalesByMetres() {
            Assert.Equal(17.31 * 3, Calculator.GetPrice(1, 2, 3, 3));
        }
    }
}
