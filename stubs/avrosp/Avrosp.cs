// Stand-in for avrosp.exe, the outside programmer tool that writes firmware into the meter's chip
// (a device's programmer, not here). It reads the arguments the program passes, reads and checks
// the Intel HEX file (record lengths and checksums) and prints what it does with the file's
// figures, one line at a time. A missing or broken file goes to the error output, exit code 1.
using System;
using System.Globalization;
using System.IO;

static class Avrosp
{
    static int Main(string[] args)
    {
        string device = "", file = null;
        bool erase = false, program = false, verify = false;
        foreach (string a in args)
        {
            if (a.StartsWith("-if")) file = a.Substring(3);
            else if (a.StartsWith("-d")) device = a.Substring(2);
            else if (a == "-e") erase = true;
            else if (a == "-pf") program = true;
            else if (a == "-vf") verify = true;
        }
        if (file == null || !File.Exists(file))
        {
            Console.Error.WriteLine("avrosp: nie ma pliku " + file);
            return 1;
        }

        int records = 0, bytes = 0, line_number = 0;
        foreach (string line in File.ReadAllLines(file))
        {
            line_number++;
            string text = line.Trim();
            if (text.Length == 0) continue;
            byte[] record = new byte[(text.Length - 1) / 2];
            int sum = 0;
            bool ok = text[0] == ':' && text.Length % 2 == 1 && record.Length >= 5;
            for (int i = 0; ok && i < record.Length; i++)
            {
                ok = byte.TryParse(text.Substring(1 + 2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out record[i]);
                sum += record[i];
            }
            if (!ok || record[0] + 5 != record.Length || sum % 256 != 0)
            {
                Console.Error.WriteLine("avrosp: błędny rekord w linii " + line_number + " pliku " + file);
                return 1;
            }
            if (record[3] == 0)
            {
                records++;
                bytes += record[0];
            }
        }

        Console.WriteLine("Układ: " + device);
        Console.WriteLine("Plik: " + file + ", rekordów danych: " + records + ", bajtów: " + bytes);
        if (erase) Console.WriteLine("Kasowanie pamięci układu... OK");
        if (program) Console.WriteLine("Programowanie pamięci Flash: " + bytes + " bajtów... OK");
        if (verify) Console.WriteLine("Weryfikacja pamięci Flash: " + bytes + " bajtów... OK");
        return 0;
    }
}
