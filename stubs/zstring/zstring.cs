// Stands in for zstring (a garbage-free string library, global namespace): the members src/
// calls (Block, Concat, Format, Empty, IsNullOrEmpty, Intern, + and ==, conversions to and from
// string). Here a zstring simply holds a .NET string; Block marks a scope and frees nothing.
using System;
using System.Text;

public class zstring
{
    private readonly string value;

    public zstring(string value)
    {
        this.value = value ?? string.Empty;
    }

    public static readonly zstring Empty = new zstring(string.Empty);

    /// <summary>A scope for temporary strings; disposing it ends the scope.</summary>
    public static IDisposable Block()
    {
        return new BlockScope();
    }

    private sealed class BlockScope : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public static zstring Concat(params object[] parts)
    {
        StringBuilder sb = new StringBuilder();
        foreach (object part in parts)
        {
            if (part != null)
                sb.Append(part.ToString());
        }
        return new zstring(sb.ToString());
    }

    public static zstring Format(string format, params object[] args)
    {
        return new zstring(string.Format(format, args));
    }

    public static bool IsNullOrEmpty(zstring s)
    {
        return ReferenceEquals(s, null) || s.value.Length == 0;
    }

    /// <summary>The built text as a plain string that outlives the block.</summary>
    public string Intern()
    {
        return string.Intern(value);
    }

    public override string ToString()
    {
        return value;
    }

    public static implicit operator zstring(string s)
    {
        return s == null ? null : new zstring(s);
    }

    public static implicit operator string(zstring s)
    {
        return ReferenceEquals(s, null) ? null : s.value;
    }

    public static zstring operator +(zstring a, zstring b)
    {
        return new zstring((ReferenceEquals(a, null) ? string.Empty : a.value) + (ReferenceEquals(b, null) ? string.Empty : b.value));
    }

    public static bool operator ==(zstring a, zstring b)
    {
        return string.Equals((string)a, (string)b);
    }

    public static bool operator !=(zstring a, zstring b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        if (obj is zstring z)
            return this == z;
        if (obj is string s)
            return value == s;
        return false;
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }
}
