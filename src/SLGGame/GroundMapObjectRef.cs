/*
 * Holds one map object's reference data as public fields and offers two static helpers. Clone
 * builds a new instance by copying fields from another one. GetObjectElementName turns a
 * MapObjectElement into display text through the language table.
 */
namespace SLGGame
{
	using GarvaFen;

	public class GroundMapObjectRef
	{
	    public int id;
	    public int sptMainId;
	    public int sptSubId;
	    public string name;
	    public int occupy;
	    public bool isPlace;
	    public MapObjectElement mapObjectElement;
	    public float offset_X;
	    public float offset_Y;
	    public SLGGame.RefData.EnumMapElement mapElement;
	    public int level;
	    public int gridID;
	    public int relateId;
	    /// <summary>
	    /// Returns null for a null input instead of throwing. Otherwise it makes a field-by-field
	    /// copy in which reference-typed members, such as name, point to the same objects as the
	    /// source.
	    /// </summary>
	    public static GroundMapObjectRef Clone(GroundMapObjectRef _obj)
	    {
	        GroundMapObjectRef result;
	        if(null == _obj)
	        {
	            result = null;
	        }
	        else
	        {
	            result = new GroundMapObjectRef();
	            result.id = _obj.id;
	            result.sptMainId = _obj.sptMainId;
	            result.sptSubId = _obj.sptSubId;
	            result.name = _obj.name;
	            result.occupy = _obj.occupy;
	            result.isPlace = _obj.isPlace;
	            result.mapObjectElement = _obj.mapObjectElement;
	            result.offset_X = _obj.offset_X;
	            result.offset_Y = _obj.offset_Y;
	            result.mapElement = _obj.mapElement;
	            result.level = _obj.level;
	            result.relateId = _obj.relateId;
	        }
	        return result;
	    }

	    /// <summary>
	    /// Only the six listed elements map to a language key. Any other value leaves result empty,
	    /// skips the lookup and returns string.Empty. City uses a territory key rather than a
	    /// resource name.
	    /// </summary>
	    public static string GetObjectElementName(MapObjectElement _objectElement)
	    {
	        string result = string.Empty;
	        switch(_objectElement)
	        {
	            case MapObjectElement.Farmland:
	                result = "ResourceName_Farmland";
	                break;
	            case MapObjectElement.Sawmill:
	                result = "ResourceName_Sawmill";
	                break;
	            case MapObjectElement.Quarry:
	                result = "ResourceName_Quarry";
	                break;
	            case MapObjectElement.Smelters:
	                result = "ResourceName_Smelters";
	                break;
	            case MapObjectElement.GoldMine:
	                result = "ResourceName_GoldMine";
	                break;
	            case MapObjectElement.City:
	                result = "BeInvestigateMailTerritory";
	                break;
	        }
	        if(!string.IsNullOrEmpty(result))
	        {
	            result = SLGLanguageSqlite.instance.getLanguage(result);
	        }
	        return result;
	    }
	}
}
