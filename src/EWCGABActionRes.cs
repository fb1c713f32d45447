/// <summary>
/// Values are explicit, so Lua scripts that pass numbers stay valid if members are reordered.
/// </summary>
public enum EWCGABActionRes {
	FAIL = 0, //执行失败，检查执行过程
	DEAL_SUC = 1, //执行成功，判断后续动作
	DONE_SUC = 2,  //执行成功，行动和后续动作全部结束 （只是流程结束，而非实际动作执行完毕）
	INVALID = 3 //无效结果
}
