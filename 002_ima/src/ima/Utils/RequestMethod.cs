/*
 * Names the four HTTP request methods; GET is the zero default.
 */
namespace ima
{
    public enum RequestMethod
    {
        GET,
        POST,
        PUT,
        DELETE
    }
}
