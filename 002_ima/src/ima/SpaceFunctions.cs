namespace ima
{
    // No file of this part holds the company spaces that this would define, and nothing in it reads
    // them: the body is empty.
    public static class SpaceFunctions
    {
        public static void define_spaces_for_current_company()
        {
        }
    }
}
