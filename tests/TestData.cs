using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Regent.TIDataAccess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Regent.TControls.Tests
{
    static class TestData
    {
        public static DbDataAccess Fruit()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = "create table fruit(id integer, name text, colour text);"
                + "insert into fruit values (1, 'apple', 'red'), (2, 'banana', 'yellow'), (3, 'cherry', 'red'), (4, 'grape', 'green');";
            command.ExecuteNonQuery();
            return new DbDataAccess(connection);
        }

        public static string Names(DataTable table)
        {
            return String.Join(",", table.Rows.Cast<DataRow>().Select(row => row["name"]));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        public static Form Show(params Control[] controls)
        {
            Form form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs the answer on the CommonForm that opens next, once its modal loop is idle.
        /// </summary>
        public static void Answer(Action<CommonForm> answer)
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                CommonForm form = Application.OpenForms.OfType<CommonForm>().FirstOrDefault(open => open.Visible);
                if (form != null)
                {
                    Application.Idle -= idle;
                    answer(form);
                }
            };
            Application.Idle += idle;
        }
    }
}
