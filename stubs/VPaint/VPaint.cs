// Stands in for the VPaint vertex-painting plugin (namespace Valkyrie.VPaint): only its two enums,
// which src/ names solely through the generated Lua wrappers and pushers (typeof, casts). No caller
// names a value, so none is declared; Lua reaches them as integers through __CastFrom.
namespace Valkyrie.VPaint
{
    public enum VPaintBlendMode
    {
    }

    public enum VPaintActionType
    {
    }
}
