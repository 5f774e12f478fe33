// Stand-in for avrosp.exe, the outside programmer tool that writes firmware into the meter's chip
// (a device's programmer, not here). It reads the arguments the program passes, reads and checks
// the Intel HEX file (record lengths and checksums) and prints what it does with the file's
// figures, one line at a time, taking a second for the chip as a programmer does. A missing or
// broken file goes to the error output, exit code 1.
using System;
using System.Globalization;
using System.IO;
using System.Threading;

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
            Console.Error.WriteLine("avrosp: cannot open file " + file);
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
                Console.Error.WriteLine("avrosp: bad record in line " + line_number + " of " + file);
                return 1;
            }
            if (record[3] == 0)
            {
                records++;
                bytes += record[0];
            }
        }

        Console.WriteLine("Device: " + device);
        Console.WriteLine("File: " + file + ", data records: " + records + ", bytes: " + bytes);
        if (erase) Console.WriteLine("Erasing chip... OK");
        Thread.Sleep(1000);
        if (program) Console.WriteLine("Programming Flash: " + bytes + " bytes... OK");
        if (verify) Console.WriteLine("Verifying Flash: " + bytes + " bytes... OK");
        return 0;
    }
}
