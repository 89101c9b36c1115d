/*
 * Holds one downloaded attendance record; the constructor sets all six values and the private
 * setters keep them fixed, so SaveAttendance writes each log as it was read.
 */
using System;

namespace TaldaLix.Classes
{
    /// <summary>
    /// One attendance record downloaded from a biometric machine.
    /// </summary>
    public class MachineLog
    {
        /// <summary>
        /// Arguments map one to one onto the properties, in the same order as the attendance
        /// columns.
        /// </summary>
        public MachineLog(DateTime logTime, string enrollNo, int machineNo, int verifyMode, string ipAddress, string factory)
        {
            this.LogTime = logTime;
            this.EnrollNo = enrollNo;
            this.MachineNo = machineNo;
            this.VerifyMode = verifyMode;
            this.IpAddress = ipAddress;
            this.Factory = factory;
        }

        public DateTime LogTime { get; private set; }
        public string EnrollNo { get; private set; }
        public int MachineNo { get; private set; }
        public int VerifyMode { get; private set; }
        public string IpAddress { get; private set; }
        public string Factory { get; private set; }
    }
}
