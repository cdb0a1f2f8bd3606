#pragma warning disable 1591

namespace ima
{
    partial class dlgRepCashJL
    {
    }
}

#pragma warning restore 1591
