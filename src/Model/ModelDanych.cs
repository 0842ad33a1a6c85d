/*
 * Keeps one text value, can set it to ALVAVIK, and moves it to and from the user-scoped tekst
 * setting.
 */
using System;

namespace DrugaAplikacjaMvvm1.Model
{
    public class ModelDanych
    {
        public void UstawALVAVIK()
        {
            Text = "ALVAVIK";
        }

        /// <summary>
        /// Exact, case-sensitive comparison.
        /// </summary>
        public bool CzyALVAVIK { get => Text.Equals("ALVAVIK"); }
        public string Text = "";

        public void SaveSettings()
        {
            Properties.Settings.Default.tekst = Text;
            Properties.Settings.Default.Save();
        }
        public void LoadSettings()
        {
            Text = Properties.Settings.Default.tekst;
        }
    }
}
