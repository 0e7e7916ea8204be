/*
 * Tests that an invoicing database is backed up and restored through the app. InvoicingDatabase
 * writes a database file under Harness.Dir and registers its folder in the registry under the
 * device's tax number. A device is then plugged, and a backup is made either by closing the main
 * window or by calling BackupData directly. Results are checked in the server's backups table and
 * upload directory, and in the restored file's text. Backups reads the server's shared DataSet
 * under a lock on Data, as StubServer asks of its callers.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVLALIO.GalviVan;
using EVLALIO.GalviVan.FunctionDll;
using EVLALIO.GalviVan.Model;
using Ionic.Zip;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The invoicing database is backed up on close and restored from local or cloud backups.</summary>
    public class BackupRestoreTests : AppTest
    {
        /// <summary>An installed invoicing program holding its database, registered for the 税控盘's tax number.</summary>
        static void InvoicingDatabase(string content)
        {
            string fwkp = Path.Combine(Harness.Dir, "fwkp");
            Directory.CreateDirectory(Path.Combine(fwkp, "Bin"));
            File.WriteAllText(Path.Combine(fwkp, "Bin", "skfpdb.db"), content);
            // The key's name carries the same tax number that Backups filters on, so the backups
            // made later belong to this database.
            Harness.Registry(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\fwkp.exe\91510300MA0000001X.0", "Path", fwkp);
        }

        /// <summary>
        /// The caller's condition is ANDed after the tax-number filter, and sorting by id desc puts
        /// the newest row at index 0.
        /// </summary>
        static DataRow[] Backups(string where)
        {
            lock (Harness.Server.Data)
                return Harness.Server.Data.Tables["backups"].Select("companytax = '91510300MA0000001X' AND " + where, "id desc");
        }

        [Test]
        public void ClosingWithACompanyShownBacksUpLocallyAndToTheCloud()
        {
            InvoicingDatabase("invoices of 2026");
            PlugSkp();
            // Counting before closing lets the assertion expect exactly one new local row,
            // whatever rows the data file already holds.
            int local = Backups("backuptype = 1").Length;
            var dialog = Ui.Answer<databack>(f => { });
            CloseMain();
            Assert.AreEqual(1, dialog.Count);

            DataRow[] locals = Backups("backuptype = 1");
            Assert.AreEqual(local + 1, locals.Length);
            // A local backup must be a zip holding a single skfpdb.db entry.
            using (ZipFile zip = ZipFile.Read(locals[0]["backpath"].ToString()))
                Assert.AreEqual("skfpdb.db", zip.Entries.Single().FileName);
            // The cloud row must carry the same file name as the local one, and a file of that
            // name must have landed in the upload directory.
            DataRow cloud = Backups("backuptype = 2")[0];
            Assert.AreEqual(locals[0]["back_file_name"], cloud["back_file_name"]);
            Assert.IsTrue(File.Exists(Path.Combine(Harness.Server.UploadDir, cloud["back_file_name"].ToString())), "uploaded");
        }

        [Test]
        public void ABackupRestoresIntoTheInvoicingInstallFromLocalAndFromCloud()
        {
            string install = Path.Combine(Harness.Dir, "kprj");
            // Clearing the install folder first means a file left by an earlier run cannot satisfy
            // the restore check.
            if (Directory.Exists(install))
                Directory.Delete(install, true);
            Directory.CreateDirectory(install);
            Harness.Registry(@"SOFTWARE\WOW6432Node\skfpkprj\skfpkprj", "installdir", install);
            InvoicingDatabase("invoices before the crash");
            PlugSkp();
            Assert.IsTrue(new ReadJsp().BackupData(F<User>("userInfo")));

            Click("btn_Recovery");
            Assert.AreEqual("tabreduction", TabName());
            DataGridView list = F<DataGridView>("Dvg_Backup_list");
            // There are 13 local backups and only the first 10 are shown, so the page-list panel
            // must be visible.
            Assert.AreEqual(10, list.Rows.Count, "first page of 13 local backups");
            Assert.IsTrue(C("panel_reduction_pagelist").Visible);
            Ui.CellClick(list, "huanyuan", 0);
            string restored = Path.Combine(install, "skfpdb.db");
            Assert.AreEqual("invoices before the crash", File.ReadAllText(restored));

            // Deleting the file forces the cloud restore to write it again.
            File.Delete(restored);
            Click("btn_CloudRestore");
            Assert.AreEqual(3, list.Rows.Count);
            var done = Ui.AnswerMessageBox();
            // Seeded cloud zips hold different text, so matching content proves that row 0 is the
            // backup uploaded above.
            Ui.CellClick(list, "huanyuan", 0);
            Ui.WaitFor(() => done.Count == 1, "cloud restore finished");
            Assert.AreEqual("还原成功！", done[0]);
            Assert.AreEqual("invoices before the crash", File.ReadAllText(restored));
        }
    }
}
