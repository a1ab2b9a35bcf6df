/*
 * Checks that the SMS template picker hands back the chosen template's text and refuses a template
 * with empty text. Each test gets a fresh TestDb and an empty db.mdb marker file, and both are
 * removed in Dispose. The test adds two templates and opens the form so that its Load fills the
 * tree. It then selects each node and calls the button handler through Ui, while Dialogs records
 * every message box shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>The SMS template picker Frmxuanzeduanxin (issue 9).</summary>
    public class TemplatePickerTests : IDisposable
    {
        readonly TestDb db = new TestDb();
        // its Load lists the templates only when a db.mdb lies beside the program
        readonly string marker = Path.Combine(Application.StartupPath, "db.mdb");

        /// <summary>
        /// A zero-byte file is enough, since only its presence matters.
        /// </summary>
        public TemplatePickerTests() { File.WriteAllBytes(marker, new byte[0]); }
        public void Dispose() { File.Delete(marker); db.Dispose(); }

        [Fact]
        public void Picker_returns_the_chosen_templates_text_and_refuses_an_empty_one()
        {
            // The first template has an empty value and the second has text, which is why Nodes[0]
            // is used for the refusal and Nodes[1] for success.
            db.Sql("insert into DuanxinKeys(mKeys, mValues) values ('空', ''), ('生日', '祝您生日快乐！');");
            using (var form = Ui.Open(new Frmxuanzeduanxin()))
            using (var dialogs = new Dialogs())
            {
                var tree = Ui.Get<TreeView>(form, "treeView1");
                tree.SelectedNode = tree.Nodes[0];
                Ui.Click(form, "button1_Click");
                Assert.Equal("短信内容不能为空！", dialogs.Seen.Single());
                // Exactly one message is shown and Content stays null, so nothing is returned for
                // the empty template.
                Assert.Null(form.Content);
                tree.SelectedNode = tree.Nodes[1];
                Ui.Click(form, "button1_Click");
                Assert.Equal("祝您生日快乐！", form.Content);
                // The form closes with OK only once a non-empty text is chosen.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
