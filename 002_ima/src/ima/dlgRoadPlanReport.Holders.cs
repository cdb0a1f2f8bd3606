namespace ima
{
    partial class dlgRoadPlanReport
    {
        // The report's hidden texts (A.g turns a key into a text): decode nothing and give the
        // key itself.
        static class A
        {
            public static string g(string key) { return key; }
        }
    }
}
