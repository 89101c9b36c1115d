/*
 * Pulls attendance log records from networked biometric devices through the zkemkeeper SDK and
 * turns them into MachineLog objects. downloadAll walks a list of machines and joins what download
 * returns for each one. download connects to a single device, reads its whole general log, and
 * passes each record to addLogtoList. addLogtoList parses the time text and adds the entry, or
 * drops it if parsing fails. Each record is tagged with the device's IP address and the FACTORY
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaLix.Classes;
using System.Diagnostics;

namespace TaldaLix.Context
{
    public static class BiometrixDownloader
    {
        /// <summary>
        /// Results keep the order of the input list, then each device's own read order. A device
        /// that cannot be reached adds nothing, and the loop moves on to the next one.
        /// </summary>
        public static List<MachineLog> downloadAll(List<BioMetrixMachine> _machines)
        {
            List<MachineLog> zkLogs = new List<MachineLog>();

            // loop through all the specified devices and gather the data
            foreach (var item in _machines)
            {
                zkLogs.AddRange(download(item));
            }

            return zkLogs;
        }

        public static List<MachineLog> download(BioMetrixMachine _machine)
        {
            List<MachineLog> zkLogs = new List<MachineLog>();

            // These are out/ref targets for the SDK calls and are reused for every record, so each
            // loop turn overwrites the previous record's values.
            int MachineNumber = 0;
            int EnrollNumber = 0;
            int VerifyMode = 0;
            string UserID = string.Empty;
            int InOutMode = 0;
            int Year = 0;
            int Month = 0;
            int day = 0;
            int Hour = 0;
            int Minute = 0;
            int Seconds = 0;
            int WorkCode = 0;
            string stringTime = string.Empty;


            zkemkeeper.CZKEM zkem = new zkemkeeper.CZKEM();

            // The port is fixed at 4370. If connecting fails, the method returns an empty list and
            // never calls Disconnect.
            if (zkem.Connect_Net(_machine.IpAddress, 4370))
            {
                MachineNumber = zkem.MachineNumber;


                // If the log cannot be read, no records are fetched, but the connection is still
                // closed below.
                if (zkem.ReadAllGLogData(MachineNumber))
                {
                    // TFT machines report the user ID as a string and the time as
                    // separate parts; other machines give a numeric enroll number and a ready-made
                    // time string.
                    if (zkem.IsTFTMachine(MachineNumber)) // SSR_GetGeneralLogData
                    {
                        // Each call fills in the next record and returns false once none are left,
                        // which ends the loop.
                        while (zkem.SSR_GetGeneralLogData(MachineNumber, out UserID, out VerifyMode, out InOutMode, out Year, out Month, out day, out Hour, out Minute, out Seconds, ref WorkCode))
                        {
                            // The parts are joined without zero padding, so minute 3 and second 0
                            // come out as ":3:0". Convert.ToDateTime must still accept this form
                            // under the current culture.
                            stringTime = Year.ToString() + "-"
                                           + Month.ToString() + "-"
                                           + day.ToString() + " "
                                           + Hour.ToString() + ":"
                                           + Minute.ToString() + ":"
                                           + Seconds.ToString();

                            // Every record is tagged with the FACTORY setting.
                            addLogtoList(ref zkLogs, MachineNumber, stringTime, UserID, VerifyMode, _machine.IpAddress, Properties.Settings.Default.FACTORY);
                        }
                    }
                    else
                    {

                        while (zkem.GetGeneralLogDataStr(MachineNumber, ref EnrollNumber, ref VerifyMode,
                                ref InOutMode, ref stringTime))
                        {
                            // The numeric enroll number is turned into text, so both branches pass
                            // the same enrollNo type.
                            addLogtoList(ref zkLogs, MachineNumber, stringTime, EnrollNumber.ToString(), VerifyMode, _machine.IpAddress, Properties.Settings.Default.FACTORY);
                        }
                    }
                }
                zkem.Disconnect();
            }

            return zkLogs;
        }

        private static void addLogtoList(ref List<MachineLog> _mLogs, int machineNo, string time, string enrollNo, int verifyMode,
                     string ipAddress, string factory)
        {
            // An exception here, such as a time Convert.ToDateTime cannot parse, drops only that
            // record. The message and the raw time go to debug output, and the caller keeps
            // reading.
            try
            {
                _mLogs.Add(new MachineLog(Convert.ToDateTime(time), enrollNo, machineNo, verifyMode, ipAddress, factory));
            }
            catch(Exception ex)
            {
                Debug.Print(ipAddress + ": " + ex.Message);
                Debug.Print("Time : " + time);
            }
        }



    }
}
