/*
 * Runs the ticket page through a search with no device plugged in, which must show a message box,
 * then through a search with one plugged in. It then ticks two of four rows and downloads them as
 * PDFs into a fresh folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.GalviVan;
using NUnit.Framework;

namespace Tests
{
    /// <summary>My e-tickets, queried by the device's tax number and downloaded as PDFs.</summary>
    public class TicketTests : AppTest
    {
        [Test]
        public void TickedTicketsAreDownloadedAsPdfs()
        {
            // The answer is registered before the click, so the box that opens is closed with
            // btn_ok, and Single then demands exactly one.
            var noDevice = Ui.Answer<MsgBox>(f => Ui.Press(f, "btn_ok"));
            Click("pictureBox10");
            Assert.AreEqual("my_ticket", TabName());
            Click("pic_invoice_seach");
            Assert.AreEqual("请插入开票设备！", noDevice.Single().msgStr);

            PlugSkp();
            Click("pic_invoice_seach");
            DataGridView list = F<DataGridView>("dgvmyinvoicelist");
            Assert.AreEqual(4, list.Rows.Count);
            Ui.CellClick(list, "KPRQ", 0);
            Ui.CellClick(list, "KPRQ", 2);

            string folder = Path.Combine(Harness.Dir, "tickets");
            // Deleting and recreating the folder keeps files from an earlier run out of the count
            // of two.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            C("txtSaveTextBox").Text = folder;
            var done = Ui.Answer<MsgBox>(f => Ui.Press(f, "btn_ok"));
            Click("pic_invoice_download");
            StringAssert.Contains("共2张", done.Single().msgStr);
            string[] pdfs = Directory.GetFiles(folder, "*.pdf");
            Assert.AreEqual(2, pdfs.Length);
            Assert.IsTrue(pdfs.All(p => File.ReadAllText(p).StartsWith("%PDF")));
            // The expected name is the first row's FP_DM and FP_HM joined by an underscore, plus
            // .pdf.
            Assert.IsTrue(File.Exists(Path.Combine(folder, list.Rows[0].Cells["FP_DM"].Value + "_" + list.Rows[0].Cells["FP_HM"].Value + ".pdf")));
        }
    }
}
