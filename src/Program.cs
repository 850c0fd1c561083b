/*
 * Loads an executable into memory, finds a few length-prefixed UTF-16 string slots and every
 * `ldc.i4 10001` instruction in its bytes, shows their values for editing, and writes the edits
 * back before saving the buffer to a chosen path. `LoadFile` reads the bytes. `FindOffsets` stores
 * each slot's position in shared `FieldInfo` objects and in `primaryPortOffsets`, and `UpdateUI`
 * reads from those positions. `btnSave_Click` patches `fileData` in place at the same offsets.
 * Each string is searched for by a UTF-16 label before it, then a marker after it, then its
 * default content, and the first strategy that succeeds wins. Saving is enabled only when every
 * required field and at least one port operand were found.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RFLauncherEditor
{
    static class Program
    {
        /// <summary>
        /// Windows Forms and the common file dialogs need a single-threaded apartment on the UI
        /// thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

    /// <summary>
    /// Holds one loaded executable at a time; a new load replaces `fileData`, `currentFilePath` and
    /// every offset, and a failed load clears the data and disables saving.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Every offset stored in `FieldInfo` and `primaryPortOffsets` indexes into this array;
        /// saving edits it in place.
        /// </summary>
        private byte[] fileData;
        private string currentFilePath;

        // Controles
        private Button btnOpen;
        private Button btnSave;
        private Label lblFile;
        private TextBox txtPort, txtIP, txtName, txtURL, txtBytes;
        private Label label1, label2, label3, label4, label5;
        private Label lblStatus;

        /// <summary>
        /// Describes one string slot. `Label` is UTF-16 text expected just before the value,
        /// `Marker` a string expected just after it, `DefaultValue` a content fallback, and
        /// `MaxChars` caps both reads and writes. Offsets stay -1 until found.
        /// </summary>
        private sealed class FieldInfo
        {
            public string Label;
            public string DefaultValue;
            public string Marker;
            public int MaxChars;
            public int ValueOffset = -1;
            public int PrefixOffset = -1;
            /// <summary>
            /// `FindOffsets` always sets both offsets together, so a field is either fully located
            /// or not at all.
            /// </summary>
            public bool Found { get { return ValueOffset >= 0 && PrefixOffset >= 0; } }
        }

        /// <summary>
        /// Builds a new array on each call but holds the same field instances, so offsets set
        /// through it persist. The required list leaves out the two connect fields, because they
        /// fall back to the server slots.
        /// </summary>
        private FieldInfo[] AllFields { get { return new FieldInfo[] { serverIp, connectIp, serverName, connectName, rootUri, checkByte }; } }
        private FieldInfo[] RequiredFields { get { return new FieldInfo[] { serverIp, serverName, rootUri, checkByte }; } }

        /// <summary>
        /// Each entry points at the 4-byte operand of an `ldc.i4`, not at the opcode.
        /// </summary>
        private int[] primaryPortOffsets = new int[0];
        private readonly FieldInfo serverIp = new FieldInfo { Label = "ServerIP", DefaultValue = "203.0.113.122", MaxChars = 13 };
        private readonly FieldInfo connectIp = new FieldInfo { Label = "ConnectIP", DefaultValue = "203.0.113.122", MaxChars = 13 };
        private readonly FieldInfo serverName = new FieldInfo { Label = "ServerName", DefaultValue = "RF Sampleon", MaxChars = 11 };
        private readonly FieldInfo connectName = new FieldInfo { Label = "connectName", DefaultValue = "RF Sampleon", MaxChars = 11 };
        private readonly FieldInfo rootUri = new FieldInfo { Label = "RootUri", DefaultValue = "http://203.0.113.122/Download/", MaxChars = 30 };
        /// <summary>
        /// Has no `Label`, so it is located by marker and then by default content; messages name it
        /// "CheckByte".
        /// </summary>
        private readonly FieldInfo checkByte = new FieldInfo { Marker = @".\rf_online.bin", DefaultValue = "7596413", MaxChars = 7 };

        public MainForm()
        {
            InitializeComponent();
            // Set after `InitializeComponent`, so it replaces the title assigned there.
            this.Text = "RF Launcher Editor - RF Examplar";
            // Stays disabled until `LoadFile` maps every required field and the port.
            btnSave.Enabled = false;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Executável do launcher (*.exe)|*.exe|Todos os arquivos (*.*)|*.*";
                ofd.Title = "Selecione o RF.exe gerado pela source do launcher";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    LoadFile(ofd.FileName);
                }
            }
        }

        private void LoadFile(string path)
        {
            try
            {
                // An exception from reading or scanning goes to the catch below, which drops the
                // data so a half-mapped file cannot be saved.
                fileData = File.ReadAllBytes(path);
                currentFilePath = path;
                lblFile.Text = Path.GetFileName(path);
                FindOffsets();
                UpdateUI();

                string missingFields = GetMissingFields();
                // When every field is found but no port operand is, the message names the port
                // instead of an empty list.
                if (missingFields.Length == 0 && primaryPortOffsets.Length > 0)
                {
                    btnSave.Enabled = true;
                    lblStatus.Text = "Launcher RF Examplar compatível e mapeado com sucesso.";
                }
                else
                {
                    btnSave.Enabled = false;
                    if (missingFields.Length == 0) missingFields = "a porta principal 10001";
                    lblStatus.Text = "Launcher incompatível: " + missingFields;
                    MessageBox.Show("O executável não corresponde à source esperada do launcher.\r\n\r\nNão foi possível localizar: " + missingFields + ".",
                        "Launcher incompatível", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                fileData = null;
                currentFilePath = null;
                btnSave.Enabled = false;
                lblStatus.Text = "Falha ao carregar o executável.";
                MessageBox.Show("Erro ao carregar o arquivo: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FindOffsets()
        {
            foreach (FieldInfo field in AllFields)
            {
                int valueOffset;
                int prefixOffset;
                // Reset first so offsets from a previously loaded file never survive a failed
                // search.
                field.ValueOffset = -1;
                field.PrefixOffset = -1;

                // Later strategies run only when the field lacks the earlier key or that search
                // fails.
                if (!string.IsNullOrEmpty(field.Label) && TryFindValueAfterLabel(field.Label, out valueOffset, out prefixOffset))
                {
                    field.ValueOffset = valueOffset;
                    field.PrefixOffset = prefixOffset;
                }
                else if (!string.IsNullOrEmpty(field.Marker) && TryFindValueBeforeMarker(field.Marker, out valueOffset, out prefixOffset))
                {
                    field.ValueOffset = valueOffset;
                    field.PrefixOffset = prefixOffset;
                }
                else if (!string.IsNullOrEmpty(field.DefaultValue) && TryFindValueByContent(field.DefaultValue, out valueOffset, out prefixOffset))
                {
                    field.ValueOffset = valueOffset;
                    field.PrefixOffset = prefixOffset;
                }
            }

            // A connect field found on its own keeps its slot. Otherwise it shares the server
            // slot, and `SameStorage` keeps the save from writing that slot twice.
            if (!connectIp.Found && serverIp.Found)
            {
                connectIp.ValueOffset = serverIp.ValueOffset;
                connectIp.PrefixOffset = serverIp.PrefixOffset;
            }
            if (!connectName.Found && serverName.Found)
            {
                connectName.ValueOffset = serverName.ValueOffset;
                connectName.PrefixOffset = serverName.PrefixOffset;
            }

            // 10001 is 0x2711, so on a little-endian machine the pattern is 20 11 27 00 00.
            primaryPortOffsets = FindAllPattern(BuildLdcI4Pattern(10001));
            for (int i = 0; i < primaryPortOffsets.Length; i++) primaryPortOffsets[i] += 1; // operando int32 após ldc.i4.
        }

        private string GetMissingFields()
        {
            StringBuilder missing = new StringBuilder();
            foreach (FieldInfo field in RequiredFields)
            {
                if (!field.Found)
                {
                    if (missing.Length > 0) missing.Append(", ");
                    // `checkByte` is the only field without a label.
                    missing.Append(field.Label ?? "CheckByte");
                }
            }
            return missing.ToString();
        }

        private byte[] BuildLdcI4Pattern(int value)
        {
            byte[] pattern = new byte[5];
            pattern[0] = 0x20; // ldc.i4
            byte[] bytes = BitConverter.GetBytes(value);
            Array.Copy(bytes, 0, pattern, 1, bytes.Length);
            return pattern;
        }

        /// <summary>
        /// Runs two passes, one to count matches and one to fill an exactly sized array. Because
        /// each search resumes one byte after the previous match, overlapping matches are counted
        /// too. Returns an empty array when nothing is loaded.
        /// </summary>
        private int[] FindAllPattern(byte[] pattern)
        {
            if (fileData == null || pattern == null || pattern.Length == 0) return new int[0];
            int count = 0;
            int index = 0;
            while (true)
            {
                int offset = FindPattern(fileData, pattern, index);
                if (offset < 0) break;
                count++;
                index = offset + 1;
            }

            int[] offsets = new int[count];
            for (int i = 0, searchIndex = 0; i < count; i++)
            {
                int offset = FindPattern(fileData, pattern, searchIndex);
                offsets[i] = offset;
                searchIndex = offset + 1;
            }
            return offsets;
        }

        // Busca simples e robusta para sequência de bytes
        private int FindPattern(byte[] data, byte[] pattern, int start = 0)
        {
            if (data == null || pattern == null || pattern.Length == 0 || start < 0) return -1;
            // Plain byte-by-byte scan that returns the first match at or after `start`. When the
            // pattern is longer than the data, the loop never runs and the result is -1.
            for (int i = start; i <= data.Length - pattern.Length; i++)
            {
                bool match = true;
                for (int j = 0; j < pattern.Length; j++)
                {
                    if (data[i + j] != pattern[j]) { match = false; break; }
                }
                if (match) return i;
            }
            return -1;
        }

        /// <summary>
        /// Only the first occurrence of the label is used. The byte right after it and the next two
        /// are each tried as a length prefix. For example, "RootUri" is 14 bytes, so a label at 100
        /// gives candidates 114, 115 and 116.
        /// </summary>
        private bool TryFindValueAfterLabel(string label, out int valueOffset, out int prefixOffset)
        {
            valueOffset = -1;
            prefixOffset = -1;
            byte[] labelBytes = Encoding.Unicode.GetBytes(label);
            int labelOffset = FindPattern(fileData, labelBytes, 0);
            if (labelOffset < 0) return false;

            int searchStart = labelOffset + labelBytes.Length;
            for (int candidate = searchStart; candidate <= searchStart + 2; candidate++)
            {
                if (TryReadSerializedString(candidate, out valueOffset, out prefixOffset))
                {
                    string value = ReadDotNetStringAt(valueOffset, prefixOffset);
                    // Rejects a candidate that is really the next label or is too long for the
                    // field's slot.
                    if (IsSerializedFieldValue(label, value))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false for empty text, for text equal to any field label, and for a label not in
        /// `AllFields`. Otherwise the length must fit the field's `MaxChars`.
        /// </summary>
        private bool IsSerializedFieldValue(string label, string candidate)
        {
            if (string.IsNullOrEmpty(candidate)) return false;
            foreach (FieldInfo other in AllFields)
            {
                if (string.Equals(candidate, other.Label, StringComparison.Ordinal)) return false;
            }
            foreach (FieldInfo current in AllFields)
            {
                if (string.Equals(current.Label, label, StringComparison.Ordinal)) return candidate.Length <= current.MaxChars;
            }
            return false;
        }

        private bool TryFindValueByContent(string value, out int valueOffset, out int prefixOffset)
        {
            valueOffset = -1;
            prefixOffset = -1;
            byte[] valueBytes = Encoding.Unicode.GetBytes(value);
            int valueStart = FindPattern(fileData, valueBytes, 0);
            // A match at 0 has no room for a prefix byte before it, so it is rejected along with
            // no match.
            if (valueStart <= 0) return false;

            int prefix = valueStart - 1;
            // The prefix must equal the byte length plus one; "7596413" is 14 bytes, so the byte
            // before it must be 15. Only the first occurrence is checked.
            if (!IsSerializedStringPrefix(prefix, valueBytes.Length)) return false;
            valueOffset = valueStart;
            prefixOffset = prefix;
            return true;
        }

        private bool TryFindValueBeforeMarker(string marker, out int valueOffset, out int prefixOffset)
        {
            valueOffset = -1;
            prefixOffset = -1;
            byte[] markerBytes = Encoding.Unicode.GetBytes(marker);
            int markerOffset = FindPattern(fileData, markerBytes, 0);
            // The marker needs a prefix byte before it, so a match at 0 counts as not found.
            if (markerOffset <= 0) return false;

            int markerPrefix = markerOffset - 1;
            // The marker itself must be a proper entry: 15 characters are 30 bytes, so its prefix
            // must be 31.
            if (!IsSerializedStringPrefix(markerPrefix, markerBytes.Length)) return false;

            // Walks back at most 255 bytes from the marker's prefix, looking for an odd length
            // byte whose string ends at that prefix, or before it with only zeros between.
            for (int prefix = markerPrefix - 1; prefix >= 0 && prefix >= markerPrefix - 0xFF; prefix--)
            {
                int prefixByte = fileData[prefix];
                // Even bytes are skipped because every prefix this code accepts is odd.
                if ((prefixByte & 0x01) == 0) continue;

                // Prefix p encodes (p - 1) / 2 UTF-16 chars; valueEnd is the offset just past
                // that string.
                int charCount = (prefixByte - 1) / 2;
                // A prefix of 15 at p gives 7 chars and a `valueEnd` of p + 15.
                int valueEnd = prefix + 1 + (charCount * 2);

                // Aceita marcadores com ou sem null terminator serializado, também depois dos zeros
                // que um valor salvo mais curto (ou vazio) deixa no slot.
                int zerosEnd = valueEnd;
                while (zerosEnd < markerPrefix - 1 && fileData[zerosEnd] == 0) zerosEnd++;
                // The value must end no later than the marker's prefix, and only zeros may lie
                // between its end and the byte before that prefix. An empty entry is refused if it
                // ends at or next to the marker. The nearest acceptable prefix wins; for example,
                // 15 at `markerPrefix` - 16 ends at `markerPrefix` - 1 and is taken.
                if (valueEnd > markerPrefix || zerosEnd < markerPrefix - 1 || (charCount <= 0 && valueEnd >= markerPrefix - 1)) continue;
                valueOffset = prefix + 1;
                prefixOffset = prefix;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks only that the byte is odd and that the string it declares fits in the file; the
        /// content is not inspected. A prefix of 27 declares 13 chars, or 26 bytes.
        /// </summary>
        private bool TryReadSerializedString(int prefixOffset, out int valueOffset, out int actualPrefixOffset)
        {
            valueOffset = -1;
            actualPrefixOffset = -1;
            if (fileData == null || prefixOffset < 0 || prefixOffset >= fileData.Length) return false;
            int prefixByte = fileData[prefixOffset];
            if ((prefixByte & 0x01) == 0) return false;

            int charCount = (prefixByte - 1) / 2;
            int valueStart = prefixOffset + 1;
            if (valueStart + (charCount * 2) > fileData.Length) return false;

            valueOffset = valueStart;
            actualPrefixOffset = prefixOffset;
            return true;
        }

        private bool IsSerializedStringPrefix(int prefixOffset, int expectedByteLength)
        {
            if (fileData == null || prefixOffset < 0 || prefixOffset >= fileData.Length) return false;
            int prefixByte = fileData[prefixOffset];
            // The byte must be odd and equal the byte length plus one; 30 bytes need 31.
            return ((prefixByte & 0x01) == 0x01 && (prefixByte - 1) == expectedByteLength);
        }

        private void UpdateUI()
        {
            // Only the first occurrence is shown, but saving overwrites every occurrence.
            txtPort.Text = primaryPortOffsets.Length > 0 ? BitConverter.ToUInt32(fileData, primaryPortOffsets[0]).ToString() : string.Empty;
            txtIP.Text = ReadDotNetString(serverIp);
            txtName.Text = ReadDotNetString(serverName);
            txtURL.Text = ReadDotNetString(rootUri);
            txtBytes.Text = ReadDotNetString(checkByte);
        }

        private string ReadDotNetString(FieldInfo field)
        {
            if (fileData == null || !field.Found) return string.Empty;
            int charCount = (fileData[field.PrefixOffset] - 1) / 2;
            if (charCount < 0) return string.Empty;

            // Limita valores antigos/corrompidos ao buffer real da source.
            if (charCount > field.MaxChars) charCount = field.MaxChars;
            int readLength = charCount * 2;
            // Returns empty instead of reading past the end of the buffer.
            if (field.ValueOffset + readLength > fileData.Length) return string.Empty;
            return Encoding.Unicode.GetString(fileData, field.ValueOffset, readLength);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Also guards against a call while saving is disabled.
            if (fileData == null || !btnSave.Enabled) return;

            try
            {
                uint port;
                // `uint.TryParse` rejects a sign, spaces inside the text and non-digits; the range
                // check then limits the value to 0–65535.
                if (!uint.TryParse(txtPort.Text.Trim(), out port) || port > 65535)
                    throw new InvalidOperationException("A porta deve ser um número entre 0 e 65535.");
                if (primaryPortOffsets.Length == 0)
                    throw new InvalidOperationException("A porta principal 10001 não foi encontrada no launcher.");
                // The check-byte box may be empty; writing it then leaves a zeroed slot with
                // prefix 1.
                if (txtIP.Text.Trim().Length == 0 || txtName.Text.Trim().Length == 0 || txtURL.Text.Trim().Length == 0)
                    throw new InvalidOperationException("IP, nome do servidor e URL de atualização são obrigatórios.");

                byte[] portBytes = BitConverter.GetBytes(port);
                // The port and strings are patched into `fileData` before the dialog opens, so the
                // edits stay in the buffer even if the dialog is cancelled.
                for (int i = 0; i < primaryPortOffsets.Length; i++)
                    Array.Copy(portBytes, 0, fileData, primaryPortOffsets[i], portBytes.Length);

                WriteDotNetString(serverIp, txtIP.Text.Trim());
                // Skipped when the connect field shares the server slot, so that slot is written
                // once.
                if (connectIp.Found && !SameStorage(serverIp, connectIp)) WriteDotNetString(connectIp, txtIP.Text.Trim());
                WriteDotNetString(serverName, txtName.Text.Trim());
                if (connectName.Found && !SameStorage(serverName, connectName)) WriteDotNetString(connectName, txtName.Text.Trim());
                WriteDotNetString(rootUri, txtURL.Text.Trim());
                WriteDotNetString(checkByte, txtBytes.Text.Trim());

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Executável do launcher (*.exe)|*.exe|Todos os arquivos (*.*)|*.*";
                    // Suggests the loaded file's own name, so confirming the dialog can overwrite
                    // the source.
                    sfd.FileName = Path.GetFileName(currentFilePath);
                    sfd.Title = "Salvar launcher configurado";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllBytes(sfd.FileName, fileData);
                        lblStatus.Text = "Launcher salvo com sucesso.";
                        MessageBox.Show("Launcher salvo com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void WriteDotNetString(FieldInfo field, string value)
        {
            // A field that was not located cannot be written, so saving stops with a message that
            // names it.
            if (!field.Found) throw new InvalidOperationException("O campo " + (field.Label ?? "CheckByte") + " não foi localizado.");
            // The slot is the located string plus the zeros that an earlier, shorter save left,
            // up to MaxChars. Length is checked before any byte is touched, so an overlong value
            // leaves the slot unchanged.
            int slotChars = Math.Min((fileData[field.PrefixOffset] - 1) / 2, field.MaxChars);
            while (slotChars < field.MaxChars && field.ValueOffset + (slotChars * 2) + 1 < fileData.Length && fileData[field.ValueOffset + (slotChars * 2)] == 0 && fileData[field.ValueOffset + (slotChars * 2) + 1] == 0) slotChars++;
            if (value.Length > slotChars) throw new InvalidOperationException("O campo " + (field.Label ?? "CheckByte") + " aceita no máximo " + slotChars + " caracteres.");

            // Zera o slot antes de gravar para eliminar sobras do valor anterior.
            for (int i = 0; i < slotChars * 2; i++) fileData[field.ValueOffset + i] = 0;

            byte[] valueBytes = Encoding.Unicode.GetBytes(value);
            Array.Copy(valueBytes, 0, fileData, field.ValueOffset, valueBytes.Length);
            // The new prefix is the byte length plus one, so 7 chars give 15; the next load reads
            // exactly the new value.
            fileData[field.PrefixOffset] = (byte)((value.Length * 2) + 1);
        }

        private bool SameStorage(FieldInfo left, FieldInfo right)
        {
            // Fields are the same storage only when both offsets match, which is what the fallback
            // in `FindOffsets` produces.
            return left.ValueOffset == right.ValueOffset && left.PrefixOffset == right.PrefixOffset;
        }

        /// <summary>
        /// Unlike `ReadDotNetString`, this read is not capped at `MaxChars`, so
        /// `IsSerializedFieldValue` can reject values that are too long.
        /// </summary>
        private string ReadDotNetStringAt(int valueOffset, int prefixOffset)
        {
            if (fileData == null || prefixOffset < 0 || valueOffset < 0 || prefixOffset >= fileData.Length) return string.Empty;
            byte prefix = fileData[prefixOffset];
            int charCount = (prefix - 1) / 2;
            if ((prefix & 0x01) == 0 || charCount < 0 || valueOffset + (charCount * 2) > fileData.Length) return string.Empty;
            return Encoding.Unicode.GetString(fileData, valueOffset, charCount * 2);
        }

        // --- Inicialização de componentes ---
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container if one exists, then lets the base form dispose its
            // child controls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates every control, places it, and wires the open and save click handlers. Layout
        /// stays suspended until all controls are added to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.txtBytes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // btnOpen
            this.btnOpen.Location = new System.Drawing.Point(420, 10);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 26);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Abrir EXE";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);

            // btnSave
            this.btnSave.Location = new System.Drawing.Point(10, 230);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(510, 35);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Salvar Alterações";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // lblFile
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(10, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(100, 13);
            this.lblFile.TabIndex = 2;
            this.lblFile.Text = "Selecione o RF.exe";

            // txtPort
            this.txtPort.Location = new System.Drawing.Point(190, 50);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 20);
            this.txtPort.TabIndex = 3;

            // txtIP
            this.txtIP.Location = new System.Drawing.Point(190, 80);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(320, 20);
            this.txtIP.TabIndex = 4;

            // txtName
            this.txtName.Location = new System.Drawing.Point(190, 110);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(320, 20);
            this.txtName.TabIndex = 5;

            // txtURL
            this.txtURL.Location = new System.Drawing.Point(190, 140);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(320, 20);
            this.txtURL.TabIndex = 6;

            // txtBytes
            this.txtBytes.Location = new System.Drawing.Point(190, 170);
            this.txtBytes.Name = "txtBytes";
            this.txtBytes.Size = new System.Drawing.Size(320, 20);
            this.txtBytes.TabIndex = 7;

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Porta:";

            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Server IP:";

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Server Name:";

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Update URL:";

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Bytes do RF_Online.bin:";

            // lblStatus
            this.lblStatus.BorderStyle = BorderStyle.FixedSingle;
            this.lblStatus.Size = new System.Drawing.Size(550, 20);
            this.lblStatus.Location = new System.Drawing.Point(0, 280);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "Pronto.";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // MainForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 301);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBytes);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOpen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RF Launcher Editor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
