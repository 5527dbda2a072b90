// Console host standing in for the Android head (PlasmaCalculator.Android), which cannot be built here.
// It starts App as the platform would, then makes each pick NAME=INDEX given on the command line, as a user would.
using System;
using Xamarin.Forms;

namespace PlasmaCalculator.Host {
    public static class Program {
        public static void Main(string[] args) {
            ContentPage page = new App().MainPage;
            Label appresult = page.FindByName<Label>("appresult");
            Console.WriteLine("opened: " + appresult.Text);
            foreach (string arg in args) {
                string[] pick = arg.Split('=');
                Picker picker = page.FindByName<Picker>(pick[0]);
                picker.SelectedIndex = int.Parse(pick[1]);
                Console.WriteLine(pick[0] + " = " + picker.Items[picker.SelectedIndex] + ": " + appresult.Text);
            }
        }
    }
}
