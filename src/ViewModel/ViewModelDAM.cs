/*
 * Exposes the model's text to bindings, along with two commands: one sets the text to ALVAVIK and
 * the other saves it to the settings. The constructor loads the saved value first. Every change
 * raises PropertyChanged for Text so the view reads the text again.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace DrugaAplikacjaMvvm1.ViewModel
{
    public class ViewModelDAM : INotifyPropertyChanged
    {
        public ViewModelDAM()
        {
            model.LoadSettings();
            onPropertyChanged();
        }

        Model.ModelDanych model = new Model.ModelDanych();

        public string Text
        {
            get => model.Text;
            set
            {
                model.Text = value;
                onPropertyChanged();
            }
        }

        /// <summary>
        /// Always names Text, whichever action changed the model.
        /// </summary>
        void onPropertyChanged()
        {
            if (PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private ICommand ustawALVAVIK;
        public ICommand UstawALVAVIK
        {
            get
            {
                // Created once and cached; the button is disabled while the text is already
                // exactly ALVAVIK.
                if (ustawALVAVIK == null)
                    ustawALVAVIK = new RelayCommand(p =>
                    {
                        model.UstawALVAVIK();
                        onPropertyChanged();
                    }, p => !model.CzyALVAVIK);

                return ustawALVAVIK;
            }
        }

        public ICommand Zapisz
        {
            get
            {
                // Builds a new command on every read, unlike the cached UstawALVAVIK.
                return new RelayCommand(p => { model.SaveSettings(); }, null);
            }
        }
    }



}
