namespace A
{
    internal partial class CalculoPesaje
    {
        /// <summary>The detail of one calculation (CalculoPesaje.Detail); nothing in this part reads its members.</summary>
        internal class c32a877f10ac05c2e7ab9a0aaccdfbba1
        {
        }

        /// <summary>The summary of one calculation (CalculoPesaje.Summary), made anew by each reset; nothing in this part reads its members.</summary>
        internal class cff7af65161c18f0e7fee012349f5fb86
        {
        }
    }
}
