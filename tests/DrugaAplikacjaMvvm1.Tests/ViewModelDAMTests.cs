/*
 * Tests the view model's two commands. UstawALVAVIK sets Text to "ALVAVIK", raises PropertyChanged
 * only for Text, and is then disabled. Zapisz stores Text so that a newly constructed view model
 * starts with it.
 */
using System.Collections.Generic;
using DrugaAplikacjaMvvm1.ViewModel;
using Xunit;

namespace DrugaAplikacjaMvvm1.Tests
{
    public class ViewModelDAMTests
    {
        [Fact]
        public void UstawALVAVIK_SetsTextNotifiesAndThenCannotExecute()
        {
            var viewModel = new ViewModelDAM { Text = "" };
            var changed = new List<string>();
            // Subscribing after the initializer means only changes made by Execute are recorded.
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            Assert.True(viewModel.UstawALVAVIK.CanExecute(null));
            viewModel.UstawALVAVIK.Execute(null);

            Assert.Equal("ALVAVIK", viewModel.Text);
            Assert.Equal(new[] { nameof(ViewModelDAM.Text) }, changed);
            Assert.False(viewModel.UstawALVAVIK.CanExecute(null));
        }

        [Fact]
        public void UstawALVAVIK_CanExecuteWhileTextIsNotTheExactUpperCaseWord()
        {
            // Lowercase still counts as different, so the check is case-sensitive.
            var viewModel = new ViewModelDAM { Text = "alvavik" };

            Assert.True(viewModel.UstawALVAVIK.CanExecute(null));
        }

        [Fact]
        public void Zapisz_SavesTextThatTheNextViewModelLoads()
        {
            // A unique value keeps text saved by an earlier run from passing this test.
            var text = "zapisany " + System.Guid.NewGuid();
            var viewModel = new ViewModelDAM { Text = text };

            Assert.True(viewModel.Zapisz.CanExecute(null));
            viewModel.Zapisz.Execute(null);

            // The new instance sets no Text, so it can only have loaded the saved value.
            Assert.Equal(text, new ViewModelDAM().Text);
        }
    }
}
