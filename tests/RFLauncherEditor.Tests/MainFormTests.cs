using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace RFLauncherEditor.Tests
{
    [TestFixture, Apartment(ApartmentState.STA)]
    public class MainFormTests
    {
        static readonly byte[] Port = { 0x20, 0x11, 0x27, 0x00, 0x00 }; // ldc.i4 10001
        static readonly string[] Strings = { "ServerIP", "203.0.113.122", "ConnectIP", "ServerName", "RF Sampleon", "connectName",
            "RootUri", "http://203.0.113.122/Download/", "7596413", @".\rf_online.bin" };

        string dir;
        MainForm form;

        [SetUp]
        public void SetUp()
        {
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            form = new MainForm();
            form.Show();
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>Writes a launcher: its user strings as length byte, UTF-16 text and terminal 0, amid other bytes.</summary>
        string Launcher(string name, bool withPort, params string[] strings)
        {
            var data = new List<byte> { 0x4D, 0x5A, 0x90, 0, 3, 0 };
            if (withPort) data.AddRange(Port);
            data.AddRange(new byte[] { 0x2A, 0, 0 });
            foreach (string s in strings)
            {
                data.Add((byte)(s.Length * 2 + 1));
                data.AddRange(Encoding.Unicode.GetBytes(s));
                data.Add(0);
            }
            if (withPort) data.AddRange(Port);
            data.AddRange(new byte[] { 0x42, 0x53, 0x4A, 0x42 });
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, data.ToArray());
            return path;
        }

        static IEnumerable<int> Find(byte[] data, byte[] pattern)
        {
            return Enumerable.Range(0, data.Length - pattern.Length + 1).Where(i => data.Skip(i).Take(pattern.Length).SequenceEqual(pattern));
        }

        string Box(string name) { return form.Controls[name].Text; }

        /// <summary>
        /// Clicks one of the form's buttons and answers every dialog it opens: a file dialog gets
        /// path in its file name box, a message box is recorded as "caption: text". Both are
        /// accepted; past 50 answers they are closed, so a run never hangs.
        /// </summary>
        List<string> Click(string button, string path)
        {
            var shown = new List<string>();
            int answers = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form dialog in new ArrayList(Application.OpenForms))
                {
                    if (dialog == form || !dialog.Visible) continue;
                    if (++answers > 50) { dialog.Close(); continue; }
                    ComboBox fileName = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (fileName != null) fileName.Text = path;
                    else shown.Add(dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            try { ((Button)form.Controls[button]).PerformClick(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        [Test]
        public void OpenShowsTheLauncherValuesAndEnablesSave()
        {
            Assert.That(form.Controls["btnSave"].Enabled, Is.False);

            Assert.That(Click("btnOpen", Launcher("RF.exe", true, Strings)), Is.Empty);

            Assert.That(new[] { Box("txtPort"), Box("txtIP"), Box("txtName"), Box("txtURL"), Box("txtBytes") },
                Is.EqualTo(new[] { "10001", "203.0.113.122", "RF Sampleon", "http://203.0.113.122/Download/", "7596413" }));
            Assert.That(Box("lblStatus"), Is.EqualTo("Launcher RF Examplar compatível e mapeado com sucesso."));
            Assert.That(form.Controls["btnSave"].Enabled, Is.True);
        }

        [Test]
        public void OpenWarnsOfAnIncompatibleOrUnreadableFileAndDisablesSave()
        {
            // Neither the RootUri label nor the default URL, and no port: RootUri is named.
            List<string> shown = Click("btnOpen", Launcher("old.exe", false, "ServerIP", "203.0.113.122", "ServerName", "RF Sampleon", "7596413", @".\rf_online.bin"));
            Assert.That(shown, Is.EqualTo(new[] { "Launcher incompatível: O executável não corresponde à source esperada do launcher.\r\n\r\nNão foi possível localizar: RootUri." }));
            Assert.That(Box("lblStatus"), Is.EqualTo("Launcher incompatível: RootUri"));
            Assert.That(form.Controls["btnSave"].Enabled, Is.False);

            // A good file, then one that another handle holds locked: save is disabled again.
            Click("btnOpen", Launcher("RF.exe", true, Strings));
            string locked = Launcher("locked.exe", true, Strings);
            using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                shown = Click("btnOpen", locked);
            Assert.That(shown.Single(), Does.StartWith("Erro: Erro ao carregar o arquivo: "));
            Assert.That(Box("lblStatus"), Is.EqualTo("Falha ao carregar o executável."));
            Assert.That(form.Controls["btnSave"].Enabled, Is.False);
        }

        void Type(string port, string ip, string name, string url, string bytes)
        {
            form.Controls["txtPort"].Text = port;
            form.Controls["txtIP"].Text = ip;
            form.Controls["txtName"].Text = name;
            form.Controls["txtURL"].Text = url;
            form.Controls["txtBytes"].Text = bytes;
        }

        [Test]
        public void SaveWritesTheNewValuesIntoACopy()
        {
            string original = Launcher("RF.exe", true, Strings);
            Click("btnOpen", original);
            Type("12345", "127.0.0.1", "Teste", "http://127.0.0.1/up/", "123");
            string saved = Path.Combine(dir, "novo.exe");

            Assert.That(Click("btnSave", saved), Is.EqualTo(new[] { "Sucesso: Launcher salvo com sucesso!" }));

            byte[] before = File.ReadAllBytes(original), after = File.ReadAllBytes(saved);
            Assert.That(Find(before, Port).Select(i => BitConverter.ToInt32(after, i + 1)), Is.EqualTo(new[] { 12345, 12345 }));
            Assert.That(Find(after, Encoding.Unicode.GetBytes("Download")), Is.Empty);

            // The port is no longer 10001, so the copy opens with the port named as missing.
            form.Dispose();
            form = new MainForm();
            form.Show();
            Assert.That(Click("btnOpen", saved).Single(), Does.EndWith("Não foi possível localizar: a porta principal 10001."));
            Assert.That(new[] { Box("txtIP"), Box("txtName"), Box("txtURL"), Box("txtBytes") },
                Is.EqualTo(new[] { "127.0.0.1", "Teste", "http://127.0.0.1/up/", "123" }));
        }

        [TestCase("abc", "127.0.0.1", "Teste", "A porta deve ser um número entre 0 e 65535.")]
        [TestCase("65536", "127.0.0.1", "Teste", "A porta deve ser um número entre 0 e 65535.")]
        [TestCase("12345", " ", "Teste", "IP, nome do servidor e URL de atualização são obrigatórios.")]
        [TestCase("12345", "127.0.0.1", "Servidor Teste", "O campo ServerName aceita no máximo 11 caracteres.")]
        public void SaveRejectsBadInputAndWritesNothing(string port, string ip, string name, string message)
        {
            Click("btnOpen", Launcher("RF.exe", true, Strings));
            Type(port, ip, name, "http://127.0.0.1/up/", "123");
            string saved = Path.Combine(dir, "novo.exe");

            Assert.That(Click("btnSave", saved), Is.EqualTo(new[] { "Erro: Erro ao salvar: " + message }));
            Assert.That(File.Exists(saved), Is.False);
        }
    }
}
