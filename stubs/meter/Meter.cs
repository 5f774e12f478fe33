// Stand-in for the panel meter, a device that is not here. It answers the program's serial
// protocol from its own state: commands end with CR, answers end with NUL, numbers use '.'.
// socat gives it one end of a pseudo-terminal as stdin/stdout; the program opens the other
// end, /dev/ttyUSB0 (stubs/start-meter.sh).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

static class Meter
{
    static readonly CultureInfo inv = CultureInfo.InvariantCulture;

    // mode, input mode, decimal point, beep, c_zero, unit, thresholds P1/P2, offset, coefficient
    static readonly Dictionary<string, double> factory = new Dictionary<string, double>
    {
        { "m", 0 }, { "i", 0 }, { "d", 1 }, { "b", 1 }, { "c", 0 }, { "u", 0 },
        { "P1", 100 }, { "P2", 200 }, { "o", 0 }, { "f", 1 },
    };

    static void Main()
    {
        var values = new Dictionary<string, double>(factory);
        var stored = new Dictionary<string, double>(factory);
        Stopwatch clock = Stopwatch.StartNew();
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        var line = new StringBuilder();
        string pending = null;   // "!P1" and the like: the value follows in the next line
        int c;

        while ((c = input.ReadByte()) >= 0)
        {
            if (c != '\r')
            {
                if (c != '\n') line.Append((char)c);
                continue;
            }
            string command = line.ToString();
            line.Clear();
            string answer = null;

            // the reading is a count that grows with time, shown with d decimals
            double reading = Math.Floor(clock.Elapsed.TotalSeconds * 10) * values["f"] + values["o"];

            double value;
            if (pending != null)
            {
                if (double.TryParse(command, NumberStyles.Float, inv, out value))
                    values[pending] = value;
                pending = null;
            }
            else if (command == "?h") answer = "Miernik panelowy - symulator 1.0";
            else if (command == "?v") answer = reading.ToString("F" + (int)values["d"], inv);
            else if (command == "?k") answer = ((reading >= values["P1"] ? 1 : 0) + (reading >= values["P2"] ? 2 : 0)).ToString();
            else if (command == "!w") stored = new Dictionary<string, double>(values);
            else if (command == "!D") values = new Dictionary<string, double>(factory);
            else if (command == "!r") values = new Dictionary<string, double>(stored);
            else if (command.Length > 1 && command[0] == '?' && values.ContainsKey(command.Substring(1)))
                answer = values[command.Substring(1)].ToString(inv);
            else if (command.Length > 1 && command[0] == '!' && values.ContainsKey(command.Substring(1)))
                pending = command.Substring(1);
            else if (command.Length > 2 && command[0] == '!' && values.ContainsKey(command.Substring(1, 1)))
                values[command.Substring(1, 1)] = int.Parse(command.Substring(2), inv);
            else
                Console.Error.WriteLine("meter: unknown command " + command);

            if (answer != null)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(answer + "\0");
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
            }
        }
    }
}
