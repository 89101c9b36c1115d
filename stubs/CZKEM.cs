// Stand-in for the biometric machine's SDK (zkemkeeper): only the members that
// Context/BiometrixDownloader calls. No socket is opened: a machine is a text file named
// "<ip address>.txt" in the folder that the ZKEM_DEVICES environment variable names. Its first
// line is the machine kind ("TFT" for a TFT machine, anything else for the others); each further
// line is one record: user id, verify mode, in/out mode, time ("yyyy-M-d H:m:s"), comma-separated.
// A machine takes one connection at a time: until Disconnect, another Connect_Net to it fails.
using System;
using System.Collections.Generic;
using System.IO;

namespace zkemkeeper
{
    public class CZKEM
    {
        private static readonly HashSet<string> connected = new HashSet<string>();
        private string[] lines;
        private int next;
        private string ipAddress;

        public int MachineNumber { get { return 1; } }

        /// <summary>False when the machine has no file (cannot be reached) or is still connected.</summary>
        public bool Connect_Net(string ipAddress, int port)
        {
            string path = Path.Combine(Environment.GetEnvironmentVariable("ZKEM_DEVICES") ?? ".", ipAddress + ".txt");
            if (!File.Exists(path)) return false;
            lock (connected)
            {
                if (!connected.Add(ipAddress)) return false;
            }
            this.ipAddress = ipAddress;
            lines = File.ReadAllLines(path);
            return true;
        }

        public void Disconnect()
        {
            lock (connected)
            {
                connected.Remove(ipAddress);
            }
            ipAddress = null;
        }

        public bool ReadAllGLogData(int machineNumber)
        {
            next = 1;
            return lines != null;
        }

        public bool IsTFTMachine(int machineNumber)
        {
            return lines.Length > 0 && lines[0].Trim().Equals("TFT", StringComparison.OrdinalIgnoreCase);
        }

        public bool SSR_GetGeneralLogData(int machineNumber, out string enrollNumber, out int verifyMode, out int inOutMode,
            out int year, out int month, out int day, out int hour, out int minute, out int second, ref int workCode)
        {
            string[] record = NextRecord();
            enrollNumber = null;
            verifyMode = inOutMode = year = month = day = hour = minute = second = 0;
            if (record == null) return false;
            enrollNumber = record[0];
            verifyMode = int.Parse(record[1]);
            inOutMode = int.Parse(record[2]);
            string[] parts = record[3].Split(new[] { '-', ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
            year = int.Parse(parts[0]);
            month = int.Parse(parts[1]);
            day = int.Parse(parts[2]);
            hour = int.Parse(parts[3]);
            minute = int.Parse(parts[4]);
            second = int.Parse(parts[5]);
            return true;
        }

        public bool GetGeneralLogDataStr(int machineNumber, ref int enrollNumber, ref int verifyMode, ref int inOutMode, ref string timeStr)
        {
            string[] record = NextRecord();
            if (record == null) return false;
            enrollNumber = int.Parse(record[0]);
            verifyMode = int.Parse(record[1]);
            inOutMode = int.Parse(record[2]);
            timeStr = record[3];
            return true;
        }

        private string[] NextRecord()
        {
            while (next < lines.Length)
            {
                string line = lines[next++].Trim();
                if (line.Length > 0) return line.Split(',');
            }
            return null;
        }
    }
}
