namespace ComUtils
{
    /// <summary>
    /// Has no members; it declares only the type.
    /// </summary>
    public class OCXUtils
    {

    }
}
