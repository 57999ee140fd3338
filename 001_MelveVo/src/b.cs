/// <summary>
/// Stand-in for the hidden-string decoder the DHL Express client calls (b.a(text, key)), which the first commit does
/// not hold: it passes its argument through unchanged, so the client's base address and the names it hides stay
/// undecoded and its calls fail at run time (README).
/// </summary>
internal static class b
{
    public static string a(string value, int key) => value;
}
