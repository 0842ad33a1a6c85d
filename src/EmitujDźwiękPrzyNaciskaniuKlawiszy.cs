using System;
using System.IO;
using System.Media;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace DrugaAplikacjaMvvm1
{
    public class EmitujDźwiękPrzyNaciskaniuKlawiszy : Behavior<TextBox>
    {
        private SoundPlayer sp;
        protected override void OnAttached()
        {
            AssociatedObject.TextChanged += textBox_TextChanged;
            // The wav file is looked up in the program's folder, whatever the working directory.
            sp = new SoundPlayer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"typewriter.wav"));
        }

        /// <summary>
        /// This fires on every text change, including changes pushed in through the binding.
        /// </summary>
        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            sp.Play();
        }
    }
}
