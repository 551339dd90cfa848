using System.Windows.Forms;
using Xunit;

namespace Regent.TControls.Tests
{
    public class TextBoxTests
    {
        [Fact]
        public void SelectItemTextBoxTakesTheCheckedRowsOnOKAndNothingOnCancel()
        {
            SelectItemTextBox box = new SelectItemTextBox { DataAccess = TestData.Fruit(), DataSourceString = "fruit", PrimaryFieldName = "id", CaptionField = "name", Title = "Fruit", IsSingleSelect = false };
            int changes = 0;
            box.ValueChanged += (sender, e) => changes++;
            string caption = null;
            using (TestData.Show(box))
            {
                TestData.Answer(form =>
                {
                    caption = form.Text;
                    box.SelectItem.DataSource.Rows[0][0] = true;
                    box.SelectItem.DataSource.Rows[2][0] = true;
                    TestData.Click(box.SelectItem, "button1");
                });
                box.EditButton.PerformClick();
                Assert.Equal("Fruit", caption);
                Assert.Equal(new object[] { "apple,cherry", "1,3", 1 }, new object[] { box.Text, box.Value, changes });

                int kept = 0;
                TestData.Answer(form =>
                {
                    kept = box.SelectItem.SelectedRows.Length;
                    box.SelectItem.DataSource.Rows[1][0] = true;
                    TestData.Click(box.SelectItem, "button2");
                });
                box.EditButton.PerformClick();
                Assert.Equal(new object[] { "apple,cherry", "1,3", 1, 2 }, new object[] { box.Text, box.Value, changes, kept });
            }
        }

        [Fact]
        public void MultiSelectTextBoxTakesTheChosenRowsAndKeepsThemForTheNextOpen()
        {
            MultiSelectTextBox box = new MultiSelectTextBox { DataAccess = TestData.Fruit(), PrimaryFieldName = "id", CaptionFieldName = "name", Title = "Fruit" };
            box.MultiSelectPanel.DataSourceString = "fruit";
            int changes = 0;
            box.ValueChanged += (sender, e) => changes++;
            using (TestData.Show(box))
            {
                TestData.Answer(form =>
                {
                    DataGridView lower = TestData.Field<DataGridView>(box.MultiSelectPanel.MutliSelect, "dataGridView2");
                    lower.ClearSelection();
                    lower.Rows[1].Selected = true;
                    box.MultiSelectPanel.MutliSelect.MoveUp();
                    form.Close();
                });
                box.EditButton.PerformClick();
                Assert.Equal(new object[] { "banana", "2", 1, true }, new object[] { box.Text, box.Value, changes, box.IsRefreshedData });

                box.MultiSelectPanel.DataSourceString = "no_such_table";
                TestData.Answer(form => form.Close());
                box.EditButton.PerformClick();
                Assert.Equal(new object[] { "banana", "2", 2 }, new object[] { box.Text, box.Value, changes });
            }
        }
    }
}
