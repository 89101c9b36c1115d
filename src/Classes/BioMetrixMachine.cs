namespace TaldaLix.Classes
{
    /// <summary>
    /// A biometric machine that attendance is downloaded from.
    /// </summary>
    public class BioMetrixMachine
    {
        public string IpAddress { get; set; }
    }
}
