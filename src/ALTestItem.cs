/// <summary>
/// An item known only from the Lua bridges (Action&lt;ALTestItem,int&gt;, Func&lt;ALTestItem,bool&gt;),
/// which hand it to the script untouched; no C# code reads any member of it.
/// </summary>
public class ALTestItem
{
}
