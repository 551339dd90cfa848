using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Regent.TControls.Tests
{
    public class EditBoxTests
    {
        [Fact]
        public void ButtonEditButtonRaisesButtonClickWithTheTextBoxFocused()
        {
            ButtonEdit edit = new ButtonEdit();
            using (TestData.Show(edit))
            {
                int clicks = 0;
                edit.ButtonClick += (sender, e) => clicks += sender == edit.EditButton && edit.TextBox.Focused ? 1 : 100;
                edit.EditButton.PerformClick();
                Assert.Equal(1, clicks);
            }
        }

        [Fact]
        public void ButtonEditSelectsAllTextOnClickOnlyWithSelectText()
        {
            ButtonEdit edit = new ButtonEdit();
            using (TestData.Show(edit))
            {
                edit.Text = "some text";
                MethodInfo onMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                object[] click = { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) };
                edit.TextBox.Select(0, 0);
                onMouseClick.Invoke(edit.TextBox, click);
                Assert.Equal(0, edit.TextBox.SelectionLength);
                edit.SelectText = true;
                onMouseClick.Invoke(edit.TextBox, click);
                Assert.Equal(9, edit.TextBox.SelectionLength);
            }
        }

        [Fact]
        public void InTextboxLabelShowsTheHintOnlyWhileTheBoxIsEmptyAndNotFocused()
        {
            Button other = new Button();
            TextBox empty = new TextBox { Top = 40 };
            TextBox filled = new TextBox { Text = "filled", Top = 80 };
            new InTextboxLabel(empty, "hint");
            new InTextboxLabel(filled, "hint");
            using (TestData.Show(other, empty, filled))
            {
                Control hint = empty.Controls[0];
                Assert.True(hint.Visible);
                Assert.False(filled.Controls[0].Visible);
                empty.Focus();
                Assert.False(hint.Visible);
                empty.Text = "typed";
                other.Focus();
                Assert.False(hint.Visible);
                empty.Focus();
                empty.Text = "";
                other.Focus();
                Assert.True(hint.Visible);
            }
        }

        [Fact]
        public void MyTextBoxRaisesValueChangedWhenItsTextChanges()
        {
            MyTextBox box = new MyTextBox();
            int changes = 0;
            box.ValueChanged += (sender, e) => changes++;
            box.Text = "new";
            Assert.Equal(1, changes);
        }
    }
}
