using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Regent.TControls.Tests
{
    public class PickerTests
    {
        static string Enabled(MutliSelect select)
        {
            string[] buttons = { "button_up", "button_down", "button_UpAll", "button_DownAll", "button_ClearUp", "button_ClearDown" };
            return string.Concat(buttons.Select(name => TestData.Field<Button>(select, name).Enabled ? "1" : "0"));
        }

        [Fact]
        public void MutliSelectMovesAndClearsRowsWithTheButtonsInLine()
        {
            MutliSelect select = new MutliSelect();
            using (TestData.Show(select))
            {
                select.SetDataSource(TestData.Fruit().GetDataTable("select * from fruit", null));
                DataTable chosen = select.DataSource.Tables[0], candidates = select.DataSource.Tables[1];
                DataGridView upper = TestData.Field<DataGridView>(select, "dataGridView1");
                DataGridView lower = TestData.Field<DataGridView>(select, "dataGridView2");
                lower.ClearSelection();
                Assert.Equal("001001", Enabled(select));
                lower.Rows[1].Selected = lower.Rows[2].Selected = true;
                Assert.Equal("101001", Enabled(select));
                TestData.Click(select, "button_up");
                Assert.Equal("apple,grape", TestData.Names(candidates));
                Assert.Equal("banana,cherry", TestData.Names(chosen));
                upper.ClearSelection();
                upper.Rows[0].Selected = true;
                TestData.Click(select, "button_down");
                Assert.Equal("apple,grape,banana", TestData.Names(candidates));
                TestData.Click(select, "button_UpAll");
                Assert.Equal(4, chosen.Rows.Count);
                Assert.Matches("0.0110", Enabled(select));
                TestData.Click(select, "button_DownAll");
                Assert.Equal(4, candidates.Rows.Count);
                Assert.Matches(".01001", Enabled(select));

                lower.ClearSelection();
                lower.Rows[0].Selected = true;
                TestData.Click(select, "button_up");
                TestData.Click(select, "button_ClearDown");
                Assert.Equal(new[] { 1, 0 }, new[] { chosen.Rows.Count, candidates.Rows.Count });
                TestData.Click(select, "button_ClearUp");
                Assert.Equal(0, chosen.Rows.Count);
                Assert.Equal("000000", Enabled(select));
            }
        }

        [Fact]
        public void MultiSelectPanelQueriesWithTheCallersClausesAndFilterParameters()
        {
            MultiSelectPanel panel = new MultiSelectPanel { DataAccess = TestData.Fruit(), DataSourceString = "fruit" };
            MyTextBox name = new MyTextBox { PrimaryFieldName = "name" };
            panel.FilterControl.Add(name);
            panel.FilterControl.Add(new MyTextBox { PrimaryFieldName = "colour" });
            using (TestData.Show(panel))
            {
                Assert.True(panel.Contains(name));
                panel.RefreshData();
                Assert.Equal("apple,banana,cherry,grape", TestData.Names(panel.DataSource.Tables[1]));
                panel.MutliSelect.MoveUpAll();

                panel.DbWhere = "colour <> 'yellow'";
                panel.DbOrder = "name desc";
                name.Text = "p";
                panel.RefreshData();
                Assert.Equal("grape,apple", TestData.Names(panel.DataSource.Tables[1]));
                Assert.Equal(4, panel.DataSource.Tables[0].Rows.Count);
                name.Text = "p'";
                panel.RefreshData();
                Assert.Equal(0, panel.DataSource.Tables[1].Rows.Count);
            }
        }

        [Fact]
        public void SelectItemChecksRowsInSingleAndMultiModeAndClosesWithOK()
        {
            SelectItem item = new SelectItem { HideFieldCount = 1 };
            Assert.Empty(item.SelectedRows);
            using (Form form = TestData.Show(item))
            {
                item.SetDataSource(TestData.Fruit().GetDataTable("select * from fruit", null));
                DataGridView grid = TestData.Field<DataGridView>(item, "dataGridView1");
                Assert.True(grid.Columns[0] is DataGridViewCheckBoxColumn && grid.Columns[0].Visible && !grid.Columns[0].ReadOnly);
                Assert.Equal(new[] { false, true, true }, new[] { grid.Columns["id"].Visible, grid.Columns["name"].Visible, grid.Columns["name"].ReadOnly });

                item.DataSource.Rows[0][0] = true;
                item.DataSource.Rows[2][0] = true;
                Assert.Equal("cherry", item.SelectedRows.Single()["name"]);
                item.IsSingleSelect = false;
                item.DataSource.Rows[1][0] = true;
                Assert.Equal(2, item.SelectedRows.Length);
                TestData.Field<CheckBox>(item, "checkBox1").Checked = true;
                Assert.Equal(4, item.SelectedRows.Length);

                TestData.Click(item, "button1");
                Assert.Equal(new[] { DialogResult.OK, DialogResult.OK }, new[] { item.DialogResult, form.DialogResult });
                Assert.False(form.Visible);
            }
        }
    }
}
