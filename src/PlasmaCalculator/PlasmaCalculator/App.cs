/*
 * Builds the application with MainPage as its first page.
 */
using Xamarin.Forms;

namespace PlasmaCalculator {
    public class App : Application {
        public App() {
            MainPage = new MainPage();
        }
    }
}
