namespace TaldaLix.Classes.enums
{
    /// <summary>
    /// In the order of AccountForm's account type combo box, which casts its index.
    /// </summary>
    public enum AccountType
    {
        ACCOUNTING,
        CSCANTEEN,
        HRDADMIN,
        HRDUSER,
        ITDADMIN
    }
}
