namespace ima
{
    /// <summary>Texts of the feast days dialog (named after their Portuguese text).</summary>
    public static class Lang
    {
        public const string _Escolhaumasemana = "Escolha uma semana.";
        public const string _Devedefinirnmerodedias = "Deve definir o número de dias.";
        public const string _Indiqueonmerodediasadicionais = "Indique o número de dias adicionais.";
        // dlgHavsJobDivideAdd's words of its messages.
        public const string Kolicina = "Kolicina", JeVisaOd = "je visa od", Predeterminirane = "predeterminirane", Kolicine = "kolicine",
            ProblemSoSnimanje = "Problem so snimanje";
    }
}
