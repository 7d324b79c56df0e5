namespace SyneTia.ViewModel
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using SyneTia.Comm;
    using System.Windows.Forms;

    /// <summary>
    /// Byte helpers for the two links (CRC, big-endian words, checksum, byte text) and the file
    /// helpers of the forms (CSV logs and the parameter pack file).
    /// </summary>
    public static class vmUtility
    {
        /// <summary>
        /// Text of the parameter pack file: kept by WriteParamToPackFile for SaveFileDialog, and
        /// filled by LoadFileDialog. Never null, because the loader splits it even after a
        /// cancelled dialog.
        /// </summary>
        public static string strPackFile = "";

        /// <summary>
        /// The Modbus CRC-16 of data[0..len-1] (ModbusRtu's, which frames the requests), low byte
        /// first as it goes on the wire. Over a whole frame, its CRC included, the result is {0, 0}.
        /// </summary>
        public static byte[] CalcCrc16(byte[] data, int len)
        {
            List<byte> framed = new ModbusRtu().CRC16(data.Take(len).ToList());
            return new byte[] { framed[len], framed[len + 1] };
        }

        /// <summary>
        /// Big-endian word at data[offset]: 0x01 0x2C gives 300.
        /// </summary>
        public static ushort ConvertUint16(byte[] data, int offset)
        {
            return (ushort)((data[offset] << 8) | data[offset + 1]);
        }

        /// <summary>
        /// Big-endian 32-bit value at data[offset], high byte first.
        /// </summary>
        public static uint ConvertUint32(byte[] data, int offset)
        {
            return ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
        }

        /// <summary>
        /// 8-bit additive checksum of a block of len bytes whose last byte is the checksum itself,
        /// so the sum runs over data[0..len-2]; the caller compares it with data[len-1].
        /// </summary>
        public static byte CalcCheckSum(byte[] data, int len)
        {
            byte sum = 0;
            for (int i = 0; i < len - 1; i++)
            {
                sum += data[i];
            }
            return sum;
        }

        /// <summary>
        /// One character per byte (ASCII); NUL bytes are kept, callers replace them where needed.
        /// </summary>
        public static string ByteConvert(byte[] data, int len)
        {
            return Encoding.ASCII.GetString(data, 0, len);
        }

        /// <summary>
        /// Appends text to the file, creating it if needed. UTF-8: an empty file gets the BOM, so
        /// spreadsheet programs read the Chinese headers.
        /// </summary>
        public static void WriteTxtFile(string path, string text)
        {
            File.AppendAllText(path, text, Encoding.UTF8);
        }

        /// <summary>
        /// Creates the file's folder if it is missing and creates or empties the file.
        /// </summary>
        public static void NewCsvFile(string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.Create(path).Dispose();
        }

        /// <summary>
        /// "key:value" and a line break, one entry of the pack file.
        /// </summary>
        public static string GetConfigString(string key, string value)
        {
            return key + ":" + value + "\r\n";
        }

        /// <summary>
        /// Keeps the pack file text for the following SaveFileDialog.
        /// </summary>
        public static void WriteParamToPackFile(string str)
        {
            strPackFile = str;
        }

        /// <summary>
        /// Asks for a file name and writes the kept pack file text there; Cancel writes nothing.
        /// </summary>
        public static void SaveFileDialog()
        {
            using (System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog())
            {
                dlg.Filter = "*.txt|*.txt|*.*|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(dlg.FileName, strPackFile, Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// Reads the chosen file into strPackFile; Cancel leaves it empty, so the loader that runs
        /// after the dialog either way changes nothing.
        /// </summary>
        public static void LoadFileDialog()
        {
            strPackFile = "";
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "*.txt|*.txt|*.*|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    strPackFile = File.ReadAllText(dlg.FileName);
                }
            }
        }
    }
}
