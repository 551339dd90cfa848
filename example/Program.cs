using System;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Regent.TControls;
using Regent.TIDataAccess;

static class Program
{
    [STAThread]
    static void Main()
    {
        SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        SqliteCommand command = connection.CreateCommand();
        command.CommandText = "create table city(id integer, name text); insert into city values (1, 'Oslo'), (2, 'Lima'), (3, 'Perth');"
            + "create table tool(code text, name text); insert into tool values ('H', 'hammer'), ('S', 'saw'), ('D', 'drill');";
        command.ExecuteNonQuery();
        DbDataAccess dataAccess = new DbDataAccess(connection);

        MyTextBox name = new MyTextBox { Width = 250 };
        new InTextboxLabel(name, "Your name");
        ButtonEdit folder = new ButtonEdit { Width = 250 };
        folder.ButtonClick += (sender, e) =>
        {
            MyFolderDlg dialog = new MyFolderDlg();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                folder.Text = dialog.DirPath;
            }
        };
        SelectItemTextBox city = new SelectItemTextBox { Width = 250, DataAccess = dataAccess, DataSourceString = "city", PrimaryFieldName = "id", CaptionField = "name", Title = "City" };
        MultiSelectTextBox tools = new MultiSelectTextBox { Width = 250, DataAccess = dataAccess, PrimaryFieldName = "code", CaptionFieldName = "name", Title = "Tools" };
        tools.MultiSelectPanel.DataSourceString = "tool";
        tools.MultiSelectPanel.FilterControl.Add(new MyTextBox { PrimaryFieldName = "name" });

        Form form = new Form { Text = "Regent.TControls" };
        FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
        panel.Controls.AddRange(new Control[] { name, folder, city, tools });
        form.Controls.Add(panel);
        Application.Run(form);
    }
}
