/*
 * Employee shift; CreateEmployee writes the member's name, such as Night, into SHIFT.
 */
namespace TaldaLix.Classes.enums
{
    public enum Shifting
    {
        Day,
        Night,
        NoShift
    }
}
