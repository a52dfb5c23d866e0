/// <summary>
/// An empty marker attribute; it carries no data and runs no code.
/// </summary>
public class RequiredAttribute : System.Attribute
{
}
