/*
 * Declares a delegate type for void callbacks taking two integers.
 */
namespace Fentario.Reuse.WinForms.Sys
{
    public delegate void IntPairAction(int firstValue, int secondValue);
}
