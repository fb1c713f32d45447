public partial class TableEWADObject {

	/// <summary>
	/// Every field is readonly and is assigned only inside a constructor, so a row's values cannot
	/// change after it is built.
	/// </summary>
	public readonly int id;
	public readonly int actType;
	public readonly int resType;
	public readonly int relatedType;
	public readonly int relatedParamInt;
	public readonly string relatedParamStr1;
    public readonly int getActPercent;
    public readonly int getActTypeInd;
    public readonly int checkCostPercent;
    public readonly int checkCostTypeInd;
    public readonly int skipAd;

    /// <summary>
    /// Arguments map one-to-one onto fields in declaration order. Ten of the eleven are int, so
    /// swapping two of them still compiles and stores the values in the wrong fields.
    /// </summary>
    public TableEWADObject(int id,int actType,int resType,int relatedType,int relatedParamInt,string relatedParamStr1
    ,int getActPercent,int getActTypeInd,int checkCostPercent,int checkCostTypeInd,int skipAd) {

		this.id = id;
		this.actType = actType;
		this.resType = resType;
		this.relatedType = relatedType;
		this.relatedParamInt = relatedParamInt;
		// relatedParamStr1 is stored as given with no check, so it may be null.
		this.relatedParamStr1 = relatedParamStr1;
        this.getActPercent = getActPercent;
        this.getActTypeInd = getActTypeInd;
        this.checkCostPercent = checkCostPercent;
        this.checkCostTypeInd = checkCostTypeInd;
        this.skipAd = skipAd;
    }

}
