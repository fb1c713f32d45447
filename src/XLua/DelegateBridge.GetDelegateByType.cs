/*
 * Turns a requested delegate Type into a new delegate of exactly that type, whose body is one of
 * this class's numbered __Gen_Delegate_Imp methods, so that script code can be handed to C#
 * callers as an ordinary typed callback. The method is a flat chain of equality tests on Type
 * objects. The first match constructs and returns a delegate, and a type with no branch yields
 * null. Nothing here reads or writes state. The only link to the rest of the class is the method
 * group each branch names, whose signature must fit that delegate type for the file to compile.
 */
using GarvaFen;
using System;
using XLua;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
		/// <summary>
		/// Maps a requested delegate type to a new delegate bound to this bridge instance. Each
		/// test compares Type objects for exact equality, not assignability. A subclass of a listed
		/// type, or a generic closed over different arguments, falls through to the null at the
		/// end. Since no two branches test the same type, the order of the tests does not change
		/// the result. It only affects how many comparisons run before a match. Every call builds a
		/// fresh delegate, so two requests for the same type return instances that are not
		/// reference-equal. Removing one will not remove the other unless delegate equality on
		/// target and method applies.
		/// </summary>
		public override Delegate GetDelegateByType(Type type)
		{
			// Several unrelated delegate types below share one target method, starting with
			// __Gen_Delegate_Imp0 here. The C# compiler only allows that when each delegate's
			// parameter and return types fit that method's signature. Changing the signature of a
			// shared target breaks every branch that uses it, not just one.
			if (type == typeof(System.Action)) {
				// Each call builds a new delegate, so every caller gets its own instance. The
				// early return means none of the later tests run for System.Action.
				return new System.Action(__Gen_Delegate_Imp0);
			}
			
			// UnityAction reuses the same target as System.Action. The two types are distinct, so
			// each needs its own branch even though the bound method is identical.
			if (type == typeof(UnityEngine.Events.UnityAction)) {
				// A System.Action instance cannot be cast to UnityAction even though both take
				// nothing and return void, because C# delegate types with equal signatures are
				// still not convertible. That is why a UnityAction object is constructed here.
				return new UnityEngine.Events.UnityAction(__Gen_Delegate_Imp0);
			}
			
			// This is the third delegate type bound to __Gen_Delegate_Imp0. The compiler accepts
			// it only because its signature is compatible with that target.
			if (type == typeof(GarvaFen._onPressAction)) {
				// The delegate type is written fully qualified, so it resolves the same way with
				// or without the using GarvaFen directive at the top.
				return new GarvaFen._onPressAction(__Gen_Delegate_Imp0);
			}
			
			// Three TeamEditorEvent types from different window classes are separate nested types
			// with the same simple name. Each is matched by its fully qualified type and all bind
			// the same target.
			if (type == typeof(SLGGame.GUIWndTeamEdit.TeamEditorEvent)) {
				// This return builds only the GUIWndTeamEdit variant. A request for either of the
				// other two TeamEditorEvent types never reaches it.
				return new SLGGame.GUIWndTeamEdit.TeamEditorEvent(__Gen_Delegate_Imp0);
			}
			
			// The GUIWndTeamExpedition form is tested after the GUIWndTeamEdit one. Because the
			// Types differ, that order never decides which branch wins.
			if (type == typeof(SLGGame.GUIWndTeamExpedition.TeamEditorEvent)) {
				return new SLGGame.GUIWndTeamExpedition.TeamEditorEvent(__Gen_Delegate_Imp0);
			}
			
			// With this branch, six delegate types in all bind __Gen_Delegate_Imp0: Action,
			// UnityAction, _onPressAction and the three TeamEditorEvent types.
			if (type == typeof(SLGGame.GuiWndVisitTeamEditor.TeamEditorEvent)) {
				return new SLGGame.GuiWndVisitTeamEditor.TeamEditorEvent(__Gen_Delegate_Imp0);
			}
			
			// The Func and Action branches from here on each get their own numbered target unless
			// a later branch reuses one explicitly. Matching a generic delegate requires every
			// type argument to be identical. For example, Func<int, int> does not match Func<long,
			// long>.
			if (type == typeof(Func<double, double, double>)) {
				// Func<double,double,double> takes two doubles and returns one. No branch exists
				// for Func<int,int,int> or Func<float,float,float>, so those requests end in null.
				return new Func<double, double, double>(__Gen_Delegate_Imp1);
			}
			
			if (type == typeof(Func<int, int>)) {
				// Func<int,int> has its own target. Func<int,bool> is a different closed type with
				// no branch at all, so requesting it returns null.
				return new Func<int, int>(__Gen_Delegate_Imp2);
			}
			
			if (type == typeof(Func<string>)) {
				// The zero-argument Func branches are Func<string>, Func<GameObject>, Func<object>
				// and, much later, Func<bool>. Each result type has its own target.
				return new Func<string>(__Gen_Delegate_Imp3);
			}
			
			if (type == typeof(Func<UnityEngine.GameObject>)) {
				// Func<UnityEngine.GameObject> stays separate from Func<object>, even though a
				// GameObject is assignable to object.
				return new Func<UnityEngine.GameObject>(__Gen_Delegate_Imp4);
			}
			
			// Func<object> is matched only when the requested type is exactly Func<object>. A
			// request for Func<string> is served by the earlier branch, not by this one through
			// variance.
			if (type == typeof(Func<object>)) {
				// The instance is built as exactly the requested type. So a caller that casts the
				// returned Delegate back to Func<object> always succeeds, and the same holds for
				// every branch.
				return new Func<object>(__Gen_Delegate_Imp5);
			}
			
			// Action<object> and SLGGame.MsgCallBack both bind __Gen_Delegate_Imp6. Renaming or
			// retyping MsgCallBack's parameter would break this sharing at compile time.
			if (type == typeof(Action<object>)) {
				// Action<object> accepts any argument, but it is reached only by equality. A
				// request for Action<UnityEngine.Vector3>, which has no branch, still gets null
				// and not this delegate.
				return new Action<object>(__Gen_Delegate_Imp6);
			}
			
			// Returning a MsgCallBack rather than an Action<object> lets a caller cast the result
			// straight to MsgCallBack.
			if (type == typeof(SLGGame.MsgCallBack)) {
				return new SLGGame.MsgCallBack(__Gen_Delegate_Imp6);
			}
			
			// Each primitive-argument Action gets its own target, because a method cannot serve
			// Action<int> and Action<bool> at once.
			if (type == typeof(System.Action<int>)) {
				// Action<int> and the Action<int?> near the end are distinct closed types, so a
				// nullable request never lands here. An Action<long> request goes to its own
				// __Gen_Delegate_Imp77 branch.
				return new System.Action<int>(__Gen_Delegate_Imp7);
			}
			
			// Action<bool> shares __Gen_Delegate_Imp8 with the two battle handlers just below.
			// Their shapes must stay compatible with it.
			if (type == typeof(System.Action<bool>)) {
				return new System.Action<bool>(__Gen_Delegate_Imp8);
			}
			
			// AutoFightChgHandler binds the same target as Action<bool>.
			if (type == typeof(SLGBattle.Input.AutoFightChgHandler)) {
				return new SLGBattle.Input.AutoFightChgHandler(__Gen_Delegate_Imp8);
			}
			
			// BattleReportProcessHandler also binds __Gen_Delegate_Imp8.
			if (type == typeof(SLGBattle.BattleReportProcessHandler)) {
				return new SLGBattle.BattleReportProcessHandler(__Gen_Delegate_Imp8);
			}
			
			// Action<string> has one string parameter. Action<bool,string> and
			// Action<bool,string,string> are separate types with their own branches and targets.
			if (type == typeof(System.Action<string>)) {
				return new System.Action<string>(__Gen_Delegate_Imp9);
			}
			
			// Action<double> and Action<float> are not interchangeable. A float request reaches
			// __Gen_Delegate_Imp11, and a double request reaches __Gen_Delegate_Imp10.
			if (type == typeof(System.Action<double>)) {
				return new System.Action<double>(__Gen_Delegate_Imp10);
			}
			
			// Action<float> and TimeScaleChangeHandler share __Gen_Delegate_Imp11.
			if (type == typeof(System.Action<float>)) {
				return new System.Action<float>(__Gen_Delegate_Imp11);
			}
			
			if (type == typeof(SLGBattle.Input.TimeScaleChangeHandler)) {
				// TimeScaleChangeHandler is compared as its own Type. Its parameter list only
				// matters for whether it can bind the shared target at compile time.
				return new SLGBattle.Input.TimeScaleChangeHandler(__Gen_Delegate_Imp11);
			}
			
			// The System and UnityEngine.Events forms of a Vector2 callback are different types
			// and are listed separately, but both bind __Gen_Delegate_Imp12.
			if (type == typeof(System.Action<UnityEngine.Vector2>)) {
				return new System.Action<UnityEngine.Vector2>(__Gen_Delegate_Imp12);
			}
			
			if (type == typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>)) {
				// Building a UnityAction<Vector2> rather than reusing the System.Action<Vector2>
				// form means the caller's cast to UnityAction<Vector2> succeeds.
				return new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(__Gen_Delegate_Imp12);
			}
			
			// Action<GameObject> and Action<UnityEngine.Object> get separate targets. GameObject
			// derives from UnityEngine.Object, yet equality matching sends each request only to
			// its own branch, and contravariance never lets one serve the other.
			if (type == typeof(System.Action<UnityEngine.GameObject>)) {
				return new System.Action<UnityEngine.GameObject>(__Gen_Delegate_Imp13);
			}
			
			// Predicate<int> and Comparison<int> return values. Whatever the script yields must be
			// convertible to bool and int respectively by the target method.
			if (type == typeof(System.Predicate<int>)) {
				// Predicate<int> has the shape of Func<int,bool>, but no Func<int,bool> branch
				// exists. So that request returns null while Predicate<int> succeeds.
				return new System.Predicate<int>(__Gen_Delegate_Imp14);
			}
			
			if (type == typeof(System.Comparison<int>)) {
				// Comparison<int> is likewise not Func<int,int,int>. Only the exact
				// Comparison<int> type reaches __Gen_Delegate_Imp15.
				return new System.Comparison<int>(__Gen_Delegate_Imp15);
			}
			
			// Action<UnityEngine.Object> is distinct from Action<object>, which means
			// System.Object. Each has its own branch and target.
			if (type == typeof(System.Action<UnityEngine.Object>)) {
				return new System.Action<UnityEngine.Object>(__Gen_Delegate_Imp16);
			}
			
			// The type argument is part of the closed type's identity. Each GooglePlayGames
			// callback from here on needs its own branch, even when its shape resembles another's.
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Nearby.InitializationStatus>)) {
				return new System.Action<GooglePlayGames.BasicApi.Nearby.InitializationStatus>(__Gen_Delegate_Imp17);
			}
			
			// InvitationReceivedDelegate and MatchDelegate are named delegate types. Each is
			// compared as a whole Type, and its parameter list plays no part in the match.
			if (type == typeof(GooglePlayGames.BasicApi.InvitationReceivedDelegate)) {
				return new GooglePlayGames.BasicApi.InvitationReceivedDelegate(__Gen_Delegate_Imp18);
			}
			
			if (type == typeof(GooglePlayGames.BasicApi.Multiplayer.MatchDelegate)) {
				return new GooglePlayGames.BasicApi.Multiplayer.MatchDelegate(__Gen_Delegate_Imp19);
			}
			
			// The nested ALGUIBaseWnd delegates begin here. Nested types are separate Types even
			// inside one outer class, so DragMoveAction and DragMoveVoidAction need two branches.
			if (type == typeof(GarvaFen.ALGUIBaseWnd.DragMoveAction)) {
				return new GarvaFen.ALGUIBaseWnd.DragMoveAction(__Gen_Delegate_Imp20);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.DragMoveVoidAction)) {
				// DragMoveVoidAction binds __Gen_Delegate_Imp21, not the __Gen_Delegate_Imp20 used
				// by DragMoveAction just above.
				return new GarvaFen.ALGUIBaseWnd.DragMoveVoidAction(__Gen_Delegate_Imp21);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.WndStateVoidAction)) {
				// WndStateVoidAction binds __Gen_Delegate_Imp22, which no other branch reuses.
				return new GarvaFen.ALGUIBaseWnd.WndStateVoidAction(__Gen_Delegate_Imp22);
			}
			
			// WndAction and MouseMoveVoidAction share __Gen_Delegate_Imp23.
			if (type == typeof(GarvaFen.ALGUIBaseWnd.WndAction)) {
				return new GarvaFen.ALGUIBaseWnd.WndAction(__Gen_Delegate_Imp23);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.MouseMoveVoidAction)) {
				return new GarvaFen.ALGUIBaseWnd.MouseMoveVoidAction(__Gen_Delegate_Imp23);
			}
			
			// Action<int,int> is one of several int-led multi-argument forms. Action<int,long> and
			// Action<int,int,int> are tested further down and bind other targets.
			if (type == typeof(System.Action<int, int>)) {
				return new System.Action<int, int>(__Gen_Delegate_Imp24);
			}
			
			// ScrollBarViewChg is nested in ALGUIBaseScrollBar, not ALGUIBaseWnd. It is the only
			// delegate taken from that class.
			if (type == typeof(GarvaFen.ALGUIBaseScrollBar.ScrollBarViewChg)) {
				return new GarvaFen.ALGUIBaseScrollBar.ScrollBarViewChg(__Gen_Delegate_Imp25);
			}
			
			// The loader and the raw C function delegate are xLua's own types. They can be handed
			// out like any game callback, and they are matched by exact type the same way.
			if (type == typeof(LuaEnv.CustomLoader)) {
				// CustomLoader is named through LuaEnv with no namespace prefix. It resolves
				// through the enclosing XLua namespace or the using directives.
				return new LuaEnv.CustomLoader(__Gen_Delegate_Imp26);
			}
			
			// lua_CSFunction is a plain delegate type to this method. It gets no special handling
			// here beyond the equality test.
			if (type == typeof(XLua.LuaDLL.lua_CSFunction)) {
				// This branch only returns a managed lua_CSFunction delegate. Nothing here
				// registers it with a Lua state.
				return new XLua.LuaDLL.lua_CSFunction(__Gen_Delegate_Imp27);
			}
			
			// ObjectCheck and ObjectCast are resolved through the XLua namespace this file sits
			// in.
			if (type == typeof(ObjectCheck)) {
				return new ObjectCheck(__Gen_Delegate_Imp28);
			}
			
			if (type == typeof(ObjectCast)) {
				// ObjectCast binds __Gen_Delegate_Imp29, which is separate from ObjectCheck's
				// __Gen_Delegate_Imp28.
				return new ObjectCast(__Gen_Delegate_Imp29);
			}
			
			if (type == typeof(System.AsyncCallback)) {
				// System.AsyncCallback is the standard callback that takes an IAsyncResult. It has
				// its own target, __Gen_Delegate_Imp30.
				return new System.AsyncCallback(__Gen_Delegate_Imp30);
			}
			
			if (type == typeof(VPaintObjectPositionalModifier)) {
				// VPaintObjectPositionalModifier has no namespace qualifier, so it resolves
				// through the using directives or the global namespace.
				return new VPaintObjectPositionalModifier(__Gen_Delegate_Imp31);
			}
			
			// Multi-argument Action types are matched on the full argument list in order.
			// Action<bool,string> and Action<string,bool> would need separate branches.
			if (type == typeof(System.Action<bool,string>)) {
				return new System.Action<bool,string>(__Gen_Delegate_Imp32);
			}
			
			// Both type arguments are matched in order. Swapping CommonStatusCodes and PlayerStats
			// would name a different type that has no branch.
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.CommonStatusCodes,GooglePlayGames.BasicApi.PlayerStats>)) {
				return new System.Action<GooglePlayGames.BasicApi.CommonStatusCodes,GooglePlayGames.BasicApi.PlayerStats>(__Gen_Delegate_Imp33);
			}
			
			// The array type argument is part of the match. A request for
			// Action<List<IUserProfile>> or Action<IEnumerable<IUserProfile>> does not come here,
			// and neither has a branch.
			if (type == typeof(System.Action<UnityEngine.SocialPlatforms.IUserProfile[]>)) {
				return new System.Action<UnityEngine.SocialPlatforms.IUserProfile[]>(__Gen_Delegate_Imp34);
			}
			
			// This takes GooglePlayGames Achievement objects. The UnityEngine.SocialPlatforms
			// IAchievement[] form further down is a different type with its own target.
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Achievement[]>)) {
				return new System.Action<GooglePlayGames.BasicApi.Achievement[]>(__Gen_Delegate_Imp35);
			}
			
			// UIStatus appears alone here and paired with TurnBasedMatch later. The one- and
			// two-argument forms are separate types with separate targets.
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.UIStatus>)) {
				return new System.Action<GooglePlayGames.BasicApi.UIStatus>(__Gen_Delegate_Imp36);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.LeaderboardScoreData>)) {
				return new System.Action<GooglePlayGames.BasicApi.LeaderboardScoreData>(__Gen_Delegate_Imp37);
			}
			
			// The List<IEvent> here must be exactly System.Collections.Generic.List of that
			// interface. An IList or an array form of the same data would not match.
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.ResponseStatus,System.Collections.Generic.List<GooglePlayGames.BasicApi.Events.IEvent>>)) {
				return new System.Action<GooglePlayGames.BasicApi.ResponseStatus,System.Collections.Generic.List<GooglePlayGames.BasicApi.Events.IEvent>>(__Gen_Delegate_Imp38);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.ResponseStatus,GooglePlayGames.BasicApi.Events.IEvent>)) {
				// This single-IEvent form differs from the List<IEvent> form just above only in
				// its second type argument. That alone makes it a separate branch bound to
				// __Gen_Delegate_Imp39.
				return new System.Action<GooglePlayGames.BasicApi.ResponseStatus,GooglePlayGames.BasicApi.Events.IEvent>(__Gen_Delegate_Imp39);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Multiplayer.Invitation[]>)) {
				// Only the array form is handled. A callback taking a single Invitation has no
				// branch and returns null.
				return new System.Action<GooglePlayGames.BasicApi.Multiplayer.Invitation[]>(__Gen_Delegate_Imp40);
			}
			
			if (type == typeof(System.Action<bool,GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch>)) {
				// Action<bool,TurnBasedMatch>, Action<UIStatus,TurnBasedMatch> and
				// Action<TurnBasedMatch[]> are three different types built around the same match
				// class, bound to targets 41, 42 and 43.
				return new System.Action<bool,GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch>(__Gen_Delegate_Imp41);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.UIStatus,GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch>)) {
				return new System.Action<GooglePlayGames.BasicApi.UIStatus,GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch>(__Gen_Delegate_Imp42);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch[]>)) {
				// Action<TurnBasedMatch[]> takes an array. A request for Action<TurnBasedMatch>
				// alone finds no branch.
				return new System.Action<GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch[]>(__Gen_Delegate_Imp43);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Nearby.AdvertisingResult>)) {
				// The three Nearby callbacks, for AdvertisingResult, ConnectionRequest and
				// ConnectionResponse, bind targets 44 to 46, and none of those targets is shared.
				return new System.Action<GooglePlayGames.BasicApi.Nearby.AdvertisingResult>(__Gen_Delegate_Imp44);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Nearby.ConnectionRequest>)) {
				return new System.Action<GooglePlayGames.BasicApi.Nearby.ConnectionRequest>(__Gen_Delegate_Imp45);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Nearby.ConnectionResponse>)) {
				return new System.Action<GooglePlayGames.BasicApi.Nearby.ConnectionResponse>(__Gen_Delegate_Imp46);
			}
			
			// The SavedGame callbacks follow. Each pairs a status type with a payload, and each
			// distinct pair is its own closed type.
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus,GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata>)) {
				return new System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus,GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata>(__Gen_Delegate_Imp47);
			}
			
			// ConflictCallback is a named delegate type, distinct from the
			// Action<SavedGameRequestStatus, ...> forms around it.
			if (type == typeof(GooglePlayGames.BasicApi.SavedGame.ConflictCallback)) {
				return new GooglePlayGames.BasicApi.SavedGame.ConflictCallback(__Gen_Delegate_Imp48);
			}
			
			// Action<SavedGameRequestStatus, byte[]> differs from the metadata form above only in
			// its second argument, so it has its own target.
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus,byte[]>)) {
				return new System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus,byte[]>(__Gen_Delegate_Imp49);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.SavedGame.SelectUIStatus,GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata>)) {
				// This differs from the SavedGameRequestStatus-with-metadata form above only in
				// its first argument, SelectUIStatus, so it needs its own target,
				// __Gen_Delegate_Imp50.
				return new System.Action<GooglePlayGames.BasicApi.SavedGame.SelectUIStatus,GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata>(__Gen_Delegate_Imp50);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus,System.Collections.Generic.List<GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata>>)) {
				// The second argument must be exactly List<ISavedGameMetadata>. An array of
				// metadata would fall through to null.
				return new System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus,System.Collections.Generic.List<GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata>>(__Gen_Delegate_Imp51);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.ResponseStatus,GooglePlayGames.BasicApi.Video.VideoCapabilities>)) {
				// The VideoCapabilities and VideoCaptureState callbacks, both led by
				// ResponseStatus, are two branches with targets 52 and 53.
				return new System.Action<GooglePlayGames.BasicApi.ResponseStatus,GooglePlayGames.BasicApi.Video.VideoCapabilities>(__Gen_Delegate_Imp52);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.ResponseStatus,GooglePlayGames.BasicApi.Video.VideoCaptureState>)) {
				return new System.Action<GooglePlayGames.BasicApi.ResponseStatus,GooglePlayGames.BasicApi.Video.VideoCaptureState>(__Gen_Delegate_Imp53);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.ResponseStatus,bool>)) {
				// Here the bool is in second place, after ResponseStatus, so this type is
				// unrelated to the bool-first Action forms elsewhere.
				return new System.Action<GooglePlayGames.BasicApi.ResponseStatus,bool>(__Gen_Delegate_Imp54);
			}
			
			if (type == typeof(System.Action<GooglePlayGames.BasicApi.Nearby.INearbyConnectionClient>)) {
				// The parameter type is matched exactly. A request naming any other client type
				// would not reach this branch.
				return new System.Action<GooglePlayGames.BasicApi.Nearby.INearbyConnectionClient>(__Gen_Delegate_Imp55);
			}
			
			if (type == typeof(System.Action<UnityEngine.SocialPlatforms.IAchievementDescription[]>)) {
				// The three SocialPlatforms array callbacks, for IAchievementDescription[],
				// IAchievement[] and IScore[], sit together and bind targets 56, 57 and 58.
				return new System.Action<UnityEngine.SocialPlatforms.IAchievementDescription[]>(__Gen_Delegate_Imp56);
			}
			
			if (type == typeof(System.Action<UnityEngine.SocialPlatforms.IAchievement[]>)) {
				return new System.Action<UnityEngine.SocialPlatforms.IAchievement[]>(__Gen_Delegate_Imp57);
			}
			
			if (type == typeof(System.Action<UnityEngine.SocialPlatforms.IScore[]>)) {
				return new System.Action<UnityEngine.SocialPlatforms.IScore[]>(__Gen_Delegate_Imp58);
			}
			
			if (type == typeof(GarvaFen._assetDownloadedDelegate)) {
				// _assetDownloadedDelegate and DownloadErrorHandler are named GarvaFen delegates
				// with separate targets, 59 and 60.
				return new GarvaFen._assetDownloadedDelegate(__Gen_Delegate_Imp59);
			}
			
			if (type == typeof(GarvaFen.DownloadErrorHandler)) {
				return new GarvaFen.DownloadErrorHandler(__Gen_Delegate_Imp60);
			}
			
			if (type == typeof(System.Action<Type>)) {
				// Type here is System.Type, brought in by using System. The callback's argument is
				// a Type object.
				return new System.Action<Type>(__Gen_Delegate_Imp61);
			}
			
			if (type == typeof(System.Action<bool,UnityEngine.EventSystems.PointerEventData>)) {
				// PointerEventData is Unity's EventSystems type. With a leading bool, this forms a
				// type unrelated to Action<bool>.
				return new System.Action<bool,UnityEngine.EventSystems.PointerEventData>(__Gen_Delegate_Imp62);
			}
			
			if (type == typeof(GarvaFen._DelegateGetState)) {
				// _DelegateGetState binds its own target, __Gen_Delegate_Imp63.
				return new GarvaFen._DelegateGetState(__Gen_Delegate_Imp63);
			}
			
			if (type == typeof(GarvaFen.ALInterruptActionState.judgeInterruptState)) {
				// judgeInterruptState is nested in ALInterruptActionState and binds
				// __Gen_Delegate_Imp64.
				return new GarvaFen.ALInterruptActionState.judgeInterruptState(__Gen_Delegate_Imp64);
			}
			
			if (type == typeof(System.Action<UnityEngine.Texture>)) {
				// Action<Texture> takes a Texture directly. A request for
				// Action<_ATALObjResObj<Texture>> goes to its own branch later.
				return new System.Action<UnityEngine.Texture>(__Gen_Delegate_Imp65);
			}
			
			// DealDragFunc and MouseMoveAction share __Gen_Delegate_Imp66.
			if (type == typeof(GarvaFen.ALGUIBaseWnd.DealDragFunc)) {
				return new GarvaFen.ALGUIBaseWnd.DealDragFunc(__Gen_Delegate_Imp66);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.MouseMoveAction)) {
				return new GarvaFen.ALGUIBaseWnd.MouseMoveAction(__Gen_Delegate_Imp66);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.MouseBoolEvent)) {
				// MouseBoolEvent, MouseVoidEvent, OnSizeEvent and WndBoolPressEvent each bind
				// their own method, targets 67 to 70.
				return new GarvaFen.ALGUIBaseWnd.MouseBoolEvent(__Gen_Delegate_Imp67);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.MouseVoidEvent)) {
				return new GarvaFen.ALGUIBaseWnd.MouseVoidEvent(__Gen_Delegate_Imp68);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.OnSizeEvent)) {
				return new GarvaFen.ALGUIBaseWnd.OnSizeEvent(__Gen_Delegate_Imp69);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.WndBoolPressEvent)) {
				return new GarvaFen.ALGUIBaseWnd.WndBoolPressEvent(__Gen_Delegate_Imp70);
			}
			
			// WndBoolReceiveDragItem and JudgeDragItemEnable, from two different window classes,
			// share __Gen_Delegate_Imp71.
			if (type == typeof(GarvaFen.ALGUIBaseWnd.WndBoolReceiveDragItem)) {
				return new GarvaFen.ALGUIBaseWnd.WndBoolReceiveDragItem(__Gen_Delegate_Imp71);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseMouseStatWnd.JudgeDragItemEnable)) {
				return new GarvaFen.ALGUIBaseMouseStatWnd.JudgeDragItemEnable(__Gen_Delegate_Imp71);
			}
			
			if (type == typeof(GarvaFen.ALGUIBaseWnd.WndCreateDragItem)) {
				// WndCreateDragItem binds __Gen_Delegate_Imp72 alone, unlike the two drag-item
				// types above that share target 71.
				return new GarvaFen.ALGUIBaseWnd.WndCreateDragItem(__Gen_Delegate_Imp72);
			}
			
			if (type == typeof(GarvaFen.ALInputControl.KeyDownEvent)) {
				// KeyDownEvent is the only delegate taken from ALInputControl.
				return new GarvaFen.ALInputControl.KeyDownEvent(__Gen_Delegate_Imp73);
			}
			
			if (type == typeof(System.Action<long,long,long,bool>)) {
				// All four type arguments are matched in order. Dropping or reordering one gives a
				// type with no branch.
				return new System.Action<long,long,long,bool>(__Gen_Delegate_Imp74);
			}
			
			// Action<ulong, System.Action> passes a delegate as an argument. That inner Action is
			// the plain System.Action type matched in the first branch.
			if (type == typeof(System.Action<ulong,System.Action>)) {
				return new System.Action<ulong,System.Action>(__Gen_Delegate_Imp75);
			}
			
			if (type == typeof(System.Action<long,long>)) {
				// Action<long,long> and Action<long> are separate from each other, and from the
				// Action<bool,long> and Action<int,long> forms further down.
				return new System.Action<long,long>(__Gen_Delegate_Imp76);
			}
			
			if (type == typeof(System.Action<long>)) {
				return new System.Action<long>(__Gen_Delegate_Imp77);
			}
			
			if (type == typeof(System.Action<GarvaFen.ALSceneInfo>)) {
				// ALSceneInfo is written with its GarvaFen prefix, so it resolves to that
				// namespace's type.
				return new System.Action<GarvaFen.ALSceneInfo>(__Gen_Delegate_Imp78);
			}
			
			// The two SLGRaycasterDelegate types live in different namespaces. They are distinct
			// types that happen to share a name, and both bind __Gen_Delegate_Imp79.
			if (type == typeof(GarvaFen._AALMonoMain.SLGRaycasterDelegate)) {
				return new GarvaFen._AALMonoMain.SLGRaycasterDelegate(__Gen_Delegate_Imp79);
			}
			
			if (type == typeof(SLGGame.UIComponent.SLGRaycasterDelegate)) {
				return new SLGGame.UIComponent.SLGRaycasterDelegate(__Gen_Delegate_Imp79);
			}
			
			if (type == typeof(System.Action<ALTestItem,int>)) {
				// ALTestItem has no namespace prefix and resolves through the using directives or
				// the global namespace. Its Action<Item,int> and Func<Item,bool> pair is the same
				// shape the GUI list items use later.
				return new System.Action<ALTestItem,int>(__Gen_Delegate_Imp80);
			}
			
			if (type == typeof(Func<ALTestItem,bool>)) {
				// Func<ALTestItem,bool> is distinct from Func<object,bool> further down, even
				// though an ALTestItem converts to object.
				return new Func<ALTestItem,bool>(__Gen_Delegate_Imp81);
			}
			
			if (type == typeof(System.Action<SLGGame.AStarFindPath.CalcObject>)) {
				// CalcObject is nested in AStarFindPath and is referenced through its full nesting
				// path.
				return new System.Action<SLGGame.AStarFindPath.CalcObject>(__Gen_Delegate_Imp82);
			}
			
			if (type == typeof(Entitas.EntityComponentChanged)) {
				// The five Entitas delegates, from EntityComponentChanged through
				// ContextGroupChanged, each bind their own target. As named delegates, they are
				// matched by Type and never by their parameter lists.
				return new Entitas.EntityComponentChanged(__Gen_Delegate_Imp83);
			}
			
			if (type == typeof(Entitas.EntityComponentReplaced)) {
				return new Entitas.EntityComponentReplaced(__Gen_Delegate_Imp84);
			}
			
			if (type == typeof(Entitas.EntityEvent)) {
				return new Entitas.EntityEvent(__Gen_Delegate_Imp85);
			}
			
			if (type == typeof(Entitas.ContextEntityChanged)) {
				return new Entitas.ContextEntityChanged(__Gen_Delegate_Imp86);
			}
			
			if (type == typeof(Entitas.ContextGroupChanged)) {
				return new Entitas.ContextGroupChanged(__Gen_Delegate_Imp87);
			}
			
			if (type == typeof(SLGBattle.Input.CastHeroSkillHandler)) {
				// CastHeroSkillHandler and CastPlaySkillHandler are different types with targets
				// 88 and 89.
				return new SLGBattle.Input.CastHeroSkillHandler(__Gen_Delegate_Imp88);
			}
			
			if (type == typeof(SLGBattle.Input.CastPlaySkillHandler)) {
				return new SLGBattle.Input.CastPlaySkillHandler(__Gen_Delegate_Imp89);
			}
			
			if (type == typeof(SLGBattle.View.CreateActorViewCallback)) {
				// The actor and bullet view-creation callbacks bind targets 90 and 91.
				return new SLGBattle.View.CreateActorViewCallback(__Gen_Delegate_Imp90);
			}
			
			if (type == typeof(SLGBattle.View.CreateBulletViewCallback)) {
				return new SLGBattle.View.CreateBulletViewCallback(__Gen_Delegate_Imp91);
			}
			
			// _ATALObjResObj<T> is matched per closed type. GameObject, SOGrandMap, SoMap, Sprite
			// and Texture each need their own branch and target below.
			if (type == typeof(System.Action<_ATALObjResObj<UnityEngine.GameObject>>)) {
				return new System.Action<_ATALObjResObj<UnityEngine.GameObject>>(__Gen_Delegate_Imp92);
			}
			
			// Func<bool> has no argument. It is unrelated to the Func<T,bool> predicates later,
			// which each take one item type.
			if (type == typeof(Func<bool>)) {
				return new Func<bool>(__Gen_Delegate_Imp93);
			}
			
			if (type == typeof(System.Action<SLGGame.SpineActorMono>)) {
				// SpineActorMono is taken directly, not wrapped in _ATALObjResObj.
				return new System.Action<SLGGame.SpineActorMono>(__Gen_Delegate_Imp94);
			}
			
			if (type == typeof(System.Action<byte[]>)) {
				// Action<byte[]> is the one-argument byte-array callback. It is separate from
				// Action<SavedGameRequestStatus,byte[]> above.
				return new System.Action<byte[]>(__Gen_Delegate_Imp95);
			}
			
			if (type == typeof(System.Action<SLGBattle.BattleRecord>)) {
				// BattleRecord, MailInfo, WCGSfxMono, ManekiObj and PlayerBaseInfo each get a
				// single-argument Action with its own target, with the two ground-map types
				// between them.
				return new System.Action<SLGBattle.BattleRecord>(__Gen_Delegate_Imp96);
			}
			
			if (type == typeof(System.Action<SLGGame.MailInfo>)) {
				return new System.Action<SLGGame.MailInfo>(__Gen_Delegate_Imp97);
			}
			
			if (type == typeof(System.Action<SLGGame.WCGSfxMono>)) {
				return new System.Action<SLGGame.WCGSfxMono>(__Gen_Delegate_Imp98);
			}
			
			if (type == typeof(System.Action<SLGGame.ManekiObj>)) {
				return new System.Action<SLGGame.ManekiObj>(__Gen_Delegate_Imp99);
			}
			
			if (type == typeof(System.Action<GroundMapRefObj>)) {
				// GroundMapRefObj has no namespace prefix, while GroundMapObjectRef below is
				// qualified with SLGGame. They are different types with separate branches.
				return new System.Action<GroundMapRefObj>(__Gen_Delegate_Imp100);
			}
			
			if (type == typeof(System.Action<SLGGame.GroundMapObjectRef>)) {
				return new System.Action<SLGGame.GroundMapObjectRef>(__Gen_Delegate_Imp101);
			}
			
			if (type == typeof(System.Action<SLGGame.PlayerBaseInfo>)) {
				return new System.Action<SLGGame.PlayerBaseInfo>(__Gen_Delegate_Imp102);
			}
			
			if (type == typeof(System.Action<_ATALObjResObj<SOGrandMap>>)) {
				// _ATALObjResObj<SOGrandMap> and _ATALObjResObj<SoMap> differ in their type
				// argument, so they are two closed types.
				return new System.Action<_ATALObjResObj<SOGrandMap>>(__Gen_Delegate_Imp103);
			}
			
			if (type == typeof(System.Action<_ATALObjResObj<SoMap>>)) {
				return new System.Action<_ATALObjResObj<SoMap>>(__Gen_Delegate_Imp104);
			}
			
			if (type == typeof(System.Action<_ATALObjResObj<UnityEngine.Sprite>>)) {
				// The Sprite and Texture closures of _ATALObjResObj bind targets 105 and 106,
				// which completes the five closures handled here.
				return new System.Action<_ATALObjResObj<UnityEngine.Sprite>>(__Gen_Delegate_Imp105);
			}
			
			if (type == typeof(System.Action<_ATALObjResObj<UnityEngine.Texture>>)) {
				return new System.Action<_ATALObjResObj<UnityEngine.Texture>>(__Gen_Delegate_Imp106);
			}
			
			// From here on, most list item types come in a pair: a Func<Item,bool> and either an
			// Action<Item> or an Action<Item,int>. Each member of a pair is a separate branch with
			// its own target. Adding an item type usually means adding both.
			if (type == typeof(Func<SLGGame.GUIWndActivityExchangeItem,bool>)) {
				return new Func<SLGGame.GUIWndActivityExchangeItem,bool>(__Gen_Delegate_Imp107);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndActivityExchangeItem>)) {
				// This Action takes only the item, with no index. Items such as
				// GUIWndActivityRankingItem use the Action<Item,int> form instead.
				return new Action<SLGGame.GUIWndActivityExchangeItem>(__Gen_Delegate_Imp108);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndActivityItem,bool>)) {
				return new Func<SLGGame.GUIWndActivityItem,bool>(__Gen_Delegate_Imp109);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndActivityItem>)) {
				return new Action<SLGGame.GUIWndActivityItem>(__Gen_Delegate_Imp110);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndActivityRankingItem,int>)) {
				// GUIWndActivityRankingItem has only the item-plus-int Action. A request for
				// Action<GUIWndActivityRankingItem> returns null.
				return new System.Action<SLGGame.GUIWndActivityRankingItem,int>(__Gen_Delegate_Imp111);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndActivityRankingItem,bool>)) {
				return new Func<SLGGame.GUIWndActivityRankingItem,bool>(__Gen_Delegate_Imp112);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndActivityShopItem,bool>)) {
				return new Func<SLGGame.GUIWndActivityShopItem,bool>(__Gen_Delegate_Imp113);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndActivityShopItem>)) {
				return new Action<SLGGame.GUIWndActivityShopItem>(__Gen_Delegate_Imp114);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndArenaRankGridItem,int>)) {
				// The arena grid items (RankGrid, RecordGrid and RewardPreviewGrid) each pair an
				// Action<Item,int> with a Func<Item,bool>.
				return new System.Action<SLGGame.GUIWndArenaRankGridItem,int>(__Gen_Delegate_Imp115);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndArenaRankGridItem,bool>)) {
				return new Func<SLGGame.GUIWndArenaRankGridItem,bool>(__Gen_Delegate_Imp116);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndArenaRecordGridItem,int>)) {
				return new System.Action<SLGGame.GUIWndArenaRecordGridItem,int>(__Gen_Delegate_Imp117);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndArenaRecordGridItem,bool>)) {
				return new Func<SLGGame.GUIWndArenaRecordGridItem,bool>(__Gen_Delegate_Imp118);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndArenaRewardPreviewGridItem,int>)) {
				return new System.Action<SLGGame.GUIWndArenaRewardPreviewGridItem,int>(__Gen_Delegate_Imp119);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndArenaRewardPreviewGridItem,bool>)) {
				return new Func<SLGGame.GUIWndArenaRewardPreviewGridItem,bool>(__Gen_Delegate_Imp120);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndBookmarksViewObj,bool>)) {
				return new Func<SLGGame.GUIWndBookmarksViewObj,bool>(__Gen_Delegate_Imp121);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndBookmarksViewObj>)) {
				// GUIWndBookmarksViewObj follows the same Func-then-single-argument-Action pairing
				// as the Item classes.
				return new Action<SLGGame.GUIWndBookmarksViewObj>(__Gen_Delegate_Imp122);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndChatBlockPlayerItem,int>)) {
				return new System.Action<SLGGame.GUIWndChatBlockPlayerItem,int>(__Gen_Delegate_Imp123);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndChatBlockPlayerItem,bool>)) {
				return new Func<SLGGame.GUIWndChatBlockPlayerItem,bool>(__Gen_Delegate_Imp124);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndChatItem,bool>)) {
				return new Func<SLGGame.GUIWndChatItem,bool>(__Gen_Delegate_Imp125);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndChatItem>)) {
				// GUIWndChatItem uses the single-argument Action. GUIWndChatBlockPlayerItem and
				// GUIWndChatEmojiItem around it use Action<Item,int>.
				return new Action<SLGGame.GUIWndChatItem>(__Gen_Delegate_Imp126);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndChatEmojiItem,int>)) {
				return new System.Action<SLGGame.GUIWndChatEmojiItem,int>(__Gen_Delegate_Imp127);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndChatEmojiItem,bool>)) {
				return new Func<SLGGame.GUIWndChatEmojiItem,bool>(__Gen_Delegate_Imp128);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndApparatusUpgradeItem,bool>)) {
				return new Func<SLGGame.GuiWndApparatusUpgradeItem,bool>(__Gen_Delegate_Imp129);
			}
			
			if (type == typeof(Action<SLGGame.GuiWndApparatusUpgradeItem>)) {
				return new Action<SLGGame.GuiWndApparatusUpgradeItem>(__Gen_Delegate_Imp130);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndAstrologResearchUpgradeItem,bool>)) {
				return new Func<SLGGame.GuiWndAstrologResearchUpgradeItem,bool>(__Gen_Delegate_Imp131);
			}
			
			if (type == typeof(Action<SLGGame.GuiWndAstrologResearchUpgradeItem>)) {
				return new Action<SLGGame.GuiWndAstrologResearchUpgradeItem>(__Gen_Delegate_Imp132);
			}
			
			if (type == typeof(Action<SLGGame.BuildingBubble>)) {
				// BuildingBubble and ResourcesPart have only an Action branch. A
				// Func<BuildingBubble,bool> or Func<ResourcesPart,bool> request finds nothing and
				// returns null.
				return new Action<SLGGame.BuildingBubble>(__Gen_Delegate_Imp133);
			}
			
			if (type == typeof(Action<SLGGame.ResourcesPart>)) {
				return new Action<SLGGame.ResourcesPart>(__Gen_Delegate_Imp134);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndBuildingLevelItem,bool>)) {
				return new Func<SLGGame.GuiWndBuildingLevelItem,bool>(__Gen_Delegate_Imp135);
			}
			
			if (type == typeof(Action<SLGGame.GuiWndBuildingLevelItem>)) {
				return new Action<SLGGame.GuiWndBuildingLevelItem>(__Gen_Delegate_Imp136);
			}
			
			if (type == typeof(System.Action<SLGGame.CityBuildGuiWndBuildingShopItem,int>)) {
				// CityBuildGuiWndBuildingShopItem uses the two-argument Action, and its Func
				// partner follows immediately.
				return new System.Action<SLGGame.CityBuildGuiWndBuildingShopItem,int>(__Gen_Delegate_Imp137);
			}
			
			if (type == typeof(Func<SLGGame.CityBuildGuiWndBuildingShopItem,bool>)) {
				return new Func<SLGGame.CityBuildGuiWndBuildingShopItem,bool>(__Gen_Delegate_Imp138);
			}
			
			if (type == typeof(System.Action<SLGGame.BaseBuildingModel,SLGGame.CityBuildingView>)) {
				// Here BaseBuildingModel comes first. Action<ApparatusItemModel,BaseBuildingModel>
				// later puts it second, so the two never match each other.
				return new System.Action<SLGGame.BaseBuildingModel,SLGGame.CityBuildingView>(__Gen_Delegate_Imp139);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndApparatusInfoItem,int>)) {
				return new System.Action<SLGGame.GuiWndApparatusInfoItem,int>(__Gen_Delegate_Imp140);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndApparatusInfoItem,bool>)) {
				return new Func<SLGGame.GuiWndApparatusInfoItem,bool>(__Gen_Delegate_Imp141);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndBuildingInfoItem,int>)) {
				return new System.Action<SLGGame.GuiWndBuildingInfoItem,int>(__Gen_Delegate_Imp142);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndBuildingInfoItem,bool>)) {
				return new Func<SLGGame.GuiWndBuildingInfoItem,bool>(__Gen_Delegate_Imp143);
			}
			
			if (type == typeof(Action<SLGGame.BaseBuildingModel>)) {
				// Action<BaseBuildingModel> alone is a third shape involving that model, with its
				// own target, __Gen_Delegate_Imp144.
				return new Action<SLGGame.BaseBuildingModel>(__Gen_Delegate_Imp144);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndBuildingListItem,int>)) {
				return new System.Action<SLGGame.GuiWndBuildingListItem,int>(__Gen_Delegate_Imp145);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndBuildingListItem,bool>)) {
				return new Func<SLGGame.GuiWndBuildingListItem,bool>(__Gen_Delegate_Imp146);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndBuildingUpgradeItem,bool>)) {
				return new Func<SLGGame.GuiWndBuildingUpgradeItem,bool>(__Gen_Delegate_Imp147);
			}
			
			if (type == typeof(Action<SLGGame.GuiWndBuildingUpgradeItem>)) {
				return new Action<SLGGame.GuiWndBuildingUpgradeItem>(__Gen_Delegate_Imp148);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndSpeedUpItem,int>)) {
				return new System.Action<SLGGame.GuiWndSpeedUpItem,int>(__Gen_Delegate_Imp149);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndSpeedUpItem,bool>)) {
				return new Func<SLGGame.GuiWndSpeedUpItem,bool>(__Gen_Delegate_Imp150);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndScienceResearchUpgradeItem,bool>)) {
				return new Func<SLGGame.GuiWndScienceResearchUpgradeItem,bool>(__Gen_Delegate_Imp151);
			}
			
			if (type == typeof(Action<SLGGame.GuiWndScienceResearchUpgradeItem>)) {
				return new Action<SLGGame.GuiWndScienceResearchUpgradeItem>(__Gen_Delegate_Imp152);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndHospitalGridItem,int>)) {
				return new System.Action<SLGGame.GuiWndHospitalGridItem,int>(__Gen_Delegate_Imp153);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndHospitalGridItem,bool>)) {
				return new Func<SLGGame.GuiWndHospitalGridItem,bool>(__Gen_Delegate_Imp154);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndSoliderManageItem,int>)) {
				return new System.Action<SLGGame.GuiWndSoliderManageItem,int>(__Gen_Delegate_Imp155);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndSoliderManageItem,bool>)) {
				return new Func<SLGGame.GuiWndSoliderManageItem,bool>(__Gen_Delegate_Imp156);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndGuildGiftItem,int>)) {
				// GUIWndGuildGiftItem is the only guild item here with an Action<Item,int>. The
				// guild list items after it use single-argument Actions until
				// GUIWndGuildJoinListItem.
				return new System.Action<SLGGame.GUIWndGuildGiftItem,int>(__Gen_Delegate_Imp157);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildGiftItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildGiftItem,bool>(__Gen_Delegate_Imp158);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndCityBuffItem,bool>)) {
				return new Func<SLGGame.GUIWndCityBuffItem,bool>(__Gen_Delegate_Imp159);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndCityBuffItem>)) {
				return new Action<SLGGame.GUIWndCityBuffItem>(__Gen_Delegate_Imp160);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildApplyedListItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildApplyedListItem,bool>(__Gen_Delegate_Imp161);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndGuildApplyedListItem>)) {
				return new Action<SLGGame.GUIWndGuildApplyedListItem>(__Gen_Delegate_Imp162);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildApplyMemberItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildApplyMemberItem,bool>(__Gen_Delegate_Imp163);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndGuildApplyMemberItem>)) {
				return new Action<SLGGame.GUIWndGuildApplyMemberItem>(__Gen_Delegate_Imp164);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildCityItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildCityItem,bool>(__Gen_Delegate_Imp165);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndGuildCityItem>)) {
				return new Action<SLGGame.GUIWndGuildCityItem>(__Gen_Delegate_Imp166);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildDailyGoalsItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildDailyGoalsItem,bool>(__Gen_Delegate_Imp167);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndGuildDailyGoalsItem>)) {
				return new Action<SLGGame.GUIWndGuildDailyGoalsItem>(__Gen_Delegate_Imp168);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildFlagContainerItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildFlagContainerItem,bool>(__Gen_Delegate_Imp169);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndGuildFlagContainerItem>)) {
				return new Action<SLGGame.GUIWndGuildFlagContainerItem>(__Gen_Delegate_Imp170);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndGuildInternalMemberItem,bool>)) {
				return new Func<SLGGame.GuiWndGuildInternalMemberItem,bool>(__Gen_Delegate_Imp171);
			}
			
			if (type == typeof(Action<SLGGame.GuiWndGuildInternalMemberItem>)) {
				return new Action<SLGGame.GuiWndGuildInternalMemberItem>(__Gen_Delegate_Imp172);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildInviteListItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildInviteListItem,bool>(__Gen_Delegate_Imp173);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndGuildInviteListItem>)) {
				return new Action<SLGGame.GUIWndGuildInviteListItem>(__Gen_Delegate_Imp174);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndGuildJoinListItem,int>)) {
				// GUIWndGuildJoinListItem and GUIWndGuildLanguageSelectionItem return to the
				// Action<Item,int> form.
				return new System.Action<SLGGame.GUIWndGuildJoinListItem,int>(__Gen_Delegate_Imp175);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildJoinListItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildJoinListItem,bool>(__Gen_Delegate_Imp176);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndGuildLanguageSelectionItem,int>)) {
				return new System.Action<SLGGame.GUIWndGuildLanguageSelectionItem,int>(__Gen_Delegate_Imp177);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildLanguageSelectionItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildLanguageSelectionItem,bool>(__Gen_Delegate_Imp178);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndGuildPubItem,bool>)) {
				return new Func<SLGGame.GUIWndGuildPubItem,bool>(__Gen_Delegate_Imp179);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndGuildPubItem>)) {
				return new Action<SLGGame.GUIWndGuildPubItem>(__Gen_Delegate_Imp180);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndVisitCityItem,int>)) {
				return new System.Action<SLGGame.GUIWndVisitCityItem,int>(__Gen_Delegate_Imp181);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndVisitCityItem,bool>)) {
				return new Func<SLGGame.GUIWndVisitCityItem,bool>(__Gen_Delegate_Imp182);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndEquipInfoItem,int>)) {
				// GUIWndEquipInfoItem also has a single-argument Action branch near the end, so it
				// has three branches in all.
				return new System.Action<SLGGame.GUIWndEquipInfoItem,int>(__Gen_Delegate_Imp183);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndEquipInfoItem,bool>)) {
				return new Func<SLGGame.GUIWndEquipInfoItem,bool>(__Gen_Delegate_Imp184);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndHeroIconListItem,int>)) {
				// The hero list items (IconList, List, ManualList and Select) all pair
				// Action<Item,int> with a Func partner.
				return new System.Action<SLGGame.GUIWndHeroIconListItem,int>(__Gen_Delegate_Imp185);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHeroIconListItem,bool>)) {
				return new Func<SLGGame.GUIWndHeroIconListItem,bool>(__Gen_Delegate_Imp186);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndHeroListItem,int>)) {
				return new System.Action<SLGGame.GUIWndHeroListItem,int>(__Gen_Delegate_Imp187);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHeroListItem,bool>)) {
				return new Func<SLGGame.GUIWndHeroListItem,bool>(__Gen_Delegate_Imp188);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndHeroManualListItem,int>)) {
				return new System.Action<SLGGame.GUIWndHeroManualListItem,int>(__Gen_Delegate_Imp189);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHeroManualListItem,bool>)) {
				return new Func<SLGGame.GUIWndHeroManualListItem,bool>(__Gen_Delegate_Imp190);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndHeroSelectItem,int>)) {
				return new System.Action<SLGGame.GUIWndHeroSelectItem,int>(__Gen_Delegate_Imp191);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHeroSelectItem,bool>)) {
				return new Func<SLGGame.GUIWndHeroSelectItem,bool>(__Gen_Delegate_Imp192);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndBattleShadowDetailItem,bool>)) {
				// GUIWndBattleShadowDetailItem switches back to the single-argument Action.
				return new Func<SLGGame.GUIWndBattleShadowDetailItem,bool>(__Gen_Delegate_Imp193);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndBattleShadowDetailItem>)) {
				return new Action<SLGGame.GUIWndBattleShadowDetailItem>(__Gen_Delegate_Imp194);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndKingdomGuildTitleSelectItem,int>)) {
				return new System.Action<SLGGame.GUIWndKingdomGuildTitleSelectItem,int>(__Gen_Delegate_Imp195);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndKingdomGuildTitleSelectItem,bool>)) {
				return new Func<SLGGame.GUIWndKingdomGuildTitleSelectItem,bool>(__Gen_Delegate_Imp196);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndKingdomPersonalTitleItem,bool>)) {
				// GUIWndKingdomPersonalTitleItem and GUIWndKingdomPersonalTitleSelectItem are
				// different classes. The first pairs with a single-argument Action, and the second
				// pairs with Action<Item,int>.
				return new Func<SLGGame.GUIWndKingdomPersonalTitleItem,bool>(__Gen_Delegate_Imp197);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndKingdomPersonalTitleItem>)) {
				return new Action<SLGGame.GUIWndKingdomPersonalTitleItem>(__Gen_Delegate_Imp198);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndKingdomPersonalTitleSelectItem,int>)) {
				return new System.Action<SLGGame.GUIWndKingdomPersonalTitleSelectItem,int>(__Gen_Delegate_Imp199);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndKingdomPersonalTitleSelectItem,bool>)) {
				return new Func<SLGGame.GUIWndKingdomPersonalTitleSelectItem,bool>(__Gen_Delegate_Imp200);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndBuildingSetJobItem,bool>)) {
				return new Func<SLGGame.GUIWndBuildingSetJobItem,bool>(__Gen_Delegate_Imp201);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndBuildingSetJobItem>)) {
				return new Action<SLGGame.GUIWndBuildingSetJobItem>(__Gen_Delegate_Imp202);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndHeroSelectNewItem,int>)) {
				// With the single-argument Action near the end, GUIWndHeroSelectNewItem has three
				// branches in total.
				return new System.Action<SLGGame.GUIWndHeroSelectNewItem,int>(__Gen_Delegate_Imp203);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHeroSelectNewItem,bool>)) {
				return new Func<SLGGame.GUIWndHeroSelectNewItem,bool>(__Gen_Delegate_Imp204);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndBackpackItem,int>)) {
				// GUIWndBackpackItem also has three branches: this Action<Item,int>, the Func just
				// below, and a single-argument Action a few branches later.
				return new System.Action<SLGGame.GUIWndBackpackItem,int>(__Gen_Delegate_Imp205);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndBackpackItem,bool>)) {
				return new Func<SLGGame.GUIWndBackpackItem,bool>(__Gen_Delegate_Imp206);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndItemUseItem,bool>)) {
				return new Func<SLGGame.GUIWndItemUseItem,bool>(__Gen_Delegate_Imp207);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndItemUseItem>)) {
				return new Action<SLGGame.GUIWndItemUseItem>(__Gen_Delegate_Imp208);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndBackpackItem>)) {
				// This single-argument Action binds __Gen_Delegate_Imp209, separate from the
				// two-argument form's __Gen_Delegate_Imp205.
				return new Action<SLGGame.GUIWndBackpackItem>(__Gen_Delegate_Imp209);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndResBundleUseItem,bool>)) {
				return new Func<SLGGame.GUIWndResBundleUseItem,bool>(__Gen_Delegate_Imp210);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndResBundleUseItem>)) {
				return new Action<SLGGame.GUIWndResBundleUseItem>(__Gen_Delegate_Imp211);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHeroUpgradeItem,bool>)) {
				return new Func<SLGGame.GUIWndHeroUpgradeItem,bool>(__Gen_Delegate_Imp212);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndHeroUpgradeItem>)) {
				return new Action<SLGGame.GUIWndHeroUpgradeItem>(__Gen_Delegate_Imp213);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndLevelRewardItem,bool>)) {
				return new Func<SLGGame.GUIWndLevelRewardItem,bool>(__Gen_Delegate_Imp214);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndLevelRewardItem>)) {
				return new Action<SLGGame.GUIWndLevelRewardItem>(__Gen_Delegate_Imp215);
			}
			
			if (type == typeof(Func<WCGPGUIWndSDKLoginGridItem,bool>)) {
				// WCGPGUIWndSDKLoginGridItem has no SLGGame prefix, unlike the
				// WCGPGUIWndAcountGridItem just below. Each name resolves through its own path.
				return new Func<WCGPGUIWndSDKLoginGridItem,bool>(__Gen_Delegate_Imp216);
			}
			
			if (type == typeof(Action<WCGPGUIWndSDKLoginGridItem>)) {
				return new Action<WCGPGUIWndSDKLoginGridItem>(__Gen_Delegate_Imp217);
			}
			
			if (type == typeof(System.Action<SLGGame.WCGPGUIWndAcountGridItem,int>)) {
				// This is the only branch for WCGPGUIWndAcountGridItem. No
				// Func<WCGPGUIWndAcountGridItem,bool> branch exists, so that request returns null.
				return new System.Action<SLGGame.WCGPGUIWndAcountGridItem,int>(__Gen_Delegate_Imp218);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndMailListItem,bool>)) {
				// Action<GUIWndMailListItem> takes the list item, while Action<MailInfo> earlier
				// takes the mail data. They are unrelated types.
				return new Func<SLGGame.GUIWndMailListItem,bool>(__Gen_Delegate_Imp219);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndMailListItem>)) {
				return new Action<SLGGame.GUIWndMailListItem>(__Gen_Delegate_Imp220);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndPlayerAttributeItem,int>)) {
				// The attribute, icon-select and talent-bonus items all use Action<Item,int>
				// followed by the Func.
				return new System.Action<SLGGame.GUIWndPlayerAttributeItem,int>(__Gen_Delegate_Imp221);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndPlayerAttributeItem,bool>)) {
				return new Func<SLGGame.GUIWndPlayerAttributeItem,bool>(__Gen_Delegate_Imp222);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndPlayerIconSelectItem,int>)) {
				return new System.Action<SLGGame.GUIWndPlayerIconSelectItem,int>(__Gen_Delegate_Imp223);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndPlayerIconSelectItem,bool>)) {
				return new Func<SLGGame.GUIWndPlayerIconSelectItem,bool>(__Gen_Delegate_Imp224);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndPlayerTalentBonusItem,int>)) {
				return new System.Action<SLGGame.GUIWndPlayerTalentBonusItem,int>(__Gen_Delegate_Imp225);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndPlayerTalentBonusItem,bool>)) {
				return new Func<SLGGame.GUIWndPlayerTalentBonusItem,bool>(__Gen_Delegate_Imp226);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndPlayerStrengthPointItem,bool>)) {
				return new Func<SLGGame.GUIWndPlayerStrengthPointItem,bool>(__Gen_Delegate_Imp227);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndPlayerStrengthPointItem>)) {
				return new Action<SLGGame.GUIWndPlayerStrengthPointItem>(__Gen_Delegate_Imp228);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndLeaderBoardItem,int>)) {
				return new System.Action<SLGGame.GUIWndLeaderBoardItem,int>(__Gen_Delegate_Imp229);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndLeaderBoardItem,bool>)) {
				return new Func<SLGGame.GUIWndLeaderBoardItem,bool>(__Gen_Delegate_Imp230);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndDailyCheckinGridItem,int>)) {
				// The check-in, monthly-card, recharge and select grid items that follow all keep
				// the Action<Item,int>-then-Func order.
				return new System.Action<SLGGame.GuiWndDailyCheckinGridItem,int>(__Gen_Delegate_Imp231);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndDailyCheckinGridItem,bool>)) {
				return new Func<SLGGame.GuiWndDailyCheckinGridItem,bool>(__Gen_Delegate_Imp232);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndMonthlyCardHeroSelectGridItem,int>)) {
				return new System.Action<SLGGame.GUIWndMonthlyCardHeroSelectGridItem,int>(__Gen_Delegate_Imp233);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndMonthlyCardHeroSelectGridItem,bool>)) {
				return new Func<SLGGame.GUIWndMonthlyCardHeroSelectGridItem,bool>(__Gen_Delegate_Imp234);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndRechargeGiftBagDetailsGridItem,int>)) {
				return new System.Action<SLGGame.GuiWndRechargeGiftBagDetailsGridItem,int>(__Gen_Delegate_Imp235);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndRechargeGiftBagDetailsGridItem,bool>)) {
				return new Func<SLGGame.GuiWndRechargeGiftBagDetailsGridItem,bool>(__Gen_Delegate_Imp236);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndRechargeGiftGridItem,int>)) {
				return new System.Action<SLGGame.GuiWndRechargeGiftGridItem,int>(__Gen_Delegate_Imp237);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndRechargeGiftGridItem,bool>)) {
				return new Func<SLGGame.GuiWndRechargeGiftGridItem,bool>(__Gen_Delegate_Imp238);
			}
			
			if (type == typeof(System.Action<SLGGame.GuiWndSubRechargeGiftGridItem,int>)) {
				return new System.Action<SLGGame.GuiWndSubRechargeGiftGridItem,int>(__Gen_Delegate_Imp239);
			}
			
			if (type == typeof(Func<SLGGame.GuiWndSubRechargeGiftGridItem,bool>)) {
				return new Func<SLGGame.GuiWndSubRechargeGiftGridItem,bool>(__Gen_Delegate_Imp240);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndSelectItem,int>)) {
				return new System.Action<SLGGame.GUIWndSelectItem,int>(__Gen_Delegate_Imp241);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndSelectItem,bool>)) {
				return new Func<SLGGame.GUIWndSelectItem,bool>(__Gen_Delegate_Imp242);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndBuffShopItem,bool>)) {
				// GUIWndBuffShopItem, GUIWndShopItem, GUIWndActivityShopItem and
				// GUIWndRechargeShopItem are four separate classes, each with its own pair of
				// branches.
				return new Func<SLGGame.GUIWndBuffShopItem,bool>(__Gen_Delegate_Imp243);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndBuffShopItem>)) {
				return new Action<SLGGame.GUIWndBuffShopItem>(__Gen_Delegate_Imp244);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndRechargeShopItem,int>)) {
				return new System.Action<SLGGame.GUIWndRechargeShopItem,int>(__Gen_Delegate_Imp245);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndRechargeShopItem,bool>)) {
				return new Func<SLGGame.GUIWndRechargeShopItem,bool>(__Gen_Delegate_Imp246);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndShopItem,bool>)) {
				return new Func<SLGGame.GUIWndShopItem,bool>(__Gen_Delegate_Imp247);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndShopItem>)) {
				return new Action<SLGGame.GUIWndShopItem>(__Gen_Delegate_Imp248);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndSpecialGiftPreviewItem,bool>)) {
				return new Func<SLGGame.GUIWndSpecialGiftPreviewItem,bool>(__Gen_Delegate_Imp249);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndSpecialGiftPreviewItem>)) {
				return new Action<SLGGame.GUIWndSpecialGiftPreviewItem>(__Gen_Delegate_Imp250);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndTaskListNewItem1,int>)) {
				// GUIWndTaskListNewItem1 and GUIWndTaskListNewItem, a few branches apart, are two
				// different classes. The trailing 1 is part of the type name.
				return new System.Action<SLGGame.GUIWndTaskListNewItem1,int>(__Gen_Delegate_Imp251);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndTaskListNewItem1,bool>)) {
				return new Func<SLGGame.GUIWndTaskListNewItem1,bool>(__Gen_Delegate_Imp252);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndActivityRoadToConquestItem,bool>)) {
				return new Func<SLGGame.GUIWndActivityRoadToConquestItem,bool>(__Gen_Delegate_Imp253);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndActivityRoadToConquestItem>)) {
				return new Action<SLGGame.GUIWndActivityRoadToConquestItem>(__Gen_Delegate_Imp254);
			}
			
			// Action and Func for GUIWndTaskListNewItem appear in the reverse order from most
			// pairs. Since matching is by exact type, the order has no effect.
			if (type == typeof(Action<SLGGame.GUIWndTaskListNewItem>)) {
				return new Action<SLGGame.GUIWndTaskListNewItem>(__Gen_Delegate_Imp255);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndTaskListNewItem,bool>)) {
				return new Func<SLGGame.GUIWndTaskListNewItem,bool>(__Gen_Delegate_Imp256);
			}
			
			// GUIWndHeroGoForTeamAllocate uses the same item-plus-index pattern as the grid items.
			if (type == typeof(System.Action<SLGGame.GUIWndHeroGoForTeamAllocate,int>)) {
				return new System.Action<SLGGame.GUIWndHeroGoForTeamAllocate,int>(__Gen_Delegate_Imp257);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHeroGoForTeamAllocate,bool>)) {
				return new Func<SLGGame.GUIWndHeroGoForTeamAllocate,bool>(__Gen_Delegate_Imp258);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndAstrologyTeamItem,bool>)) {
				// The astrology-team, halo and soldier-query items use single-argument Actions.
				// The bestow, contention-war, invade and radar items after them use
				// Action<Item,int>.
				return new Func<SLGGame.GUIWndAstrologyTeamItem,bool>(__Gen_Delegate_Imp259);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndAstrologyTeamItem>)) {
				return new Action<SLGGame.GUIWndAstrologyTeamItem>(__Gen_Delegate_Imp260);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndHaloItem,bool>)) {
				return new Func<SLGGame.GUIWndHaloItem,bool>(__Gen_Delegate_Imp261);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndHaloItem>)) {
				return new Action<SLGGame.GUIWndHaloItem>(__Gen_Delegate_Imp262);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndSoliderQueryItem,bool>)) {
				return new Func<SLGGame.GUIWndSoliderQueryItem,bool>(__Gen_Delegate_Imp263);
			}
			
			if (type == typeof(Action<SLGGame.GUIWndSoliderQueryItem>)) {
				return new Action<SLGGame.GUIWndSoliderQueryItem>(__Gen_Delegate_Imp264);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndBestowItem,int>)) {
				return new System.Action<SLGGame.GUIWndBestowItem,int>(__Gen_Delegate_Imp265);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndBestowItem,bool>)) {
				return new Func<SLGGame.GUIWndBestowItem,bool>(__Gen_Delegate_Imp266);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndCityContentionWarItem,int>)) {
				return new System.Action<SLGGame.GUIWndCityContentionWarItem,int>(__Gen_Delegate_Imp267);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndCityContentionWarItem,bool>)) {
				return new Func<SLGGame.GUIWndCityContentionWarItem,bool>(__Gen_Delegate_Imp268);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndInvadeItem,int>)) {
				return new System.Action<SLGGame.GUIWndInvadeItem,int>(__Gen_Delegate_Imp269);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndInvadeItem,bool>)) {
				return new Func<SLGGame.GUIWndInvadeItem,bool>(__Gen_Delegate_Imp270);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndRadarGridItem,int>)) {
				return new System.Action<SLGGame.GUIWndRadarGridItem,int>(__Gen_Delegate_Imp271);
			}
			
			if (type == typeof(Func<SLGGame.GUIWndRadarGridItem,bool>)) {
				return new Func<SLGGame.GUIWndRadarGridItem,bool>(__Gen_Delegate_Imp272);
			}
			
			if (type == typeof(System.Action<bool,string,string>)) {
				// Action<bool,string,string> is a three-argument form, distinct from
				// Action<bool,string> near the top.
				return new System.Action<bool,string,string>(__Gen_Delegate_Imp273);
			}
			
			if (type == typeof(System.Action<bool,long>)) {
				// Action<bool,long> puts the bool first, so the long-first Action forms above do
				// not match it.
				return new System.Action<bool,long>(__Gen_Delegate_Imp274);
			}
			
			// Action<LuaEnv,ObjectTranslator> and Func<int, LuaEnv, LuaBase> take xLua's own
			// runtime types as arguments.
			if (type == typeof(System.Action<LuaEnv,ObjectTranslator>)) {
				return new System.Action<LuaEnv,ObjectTranslator>(__Gen_Delegate_Imp275);
			}
			
			if (type == typeof(Func<object,bool>)) {
				// Func<object,bool> is the only predicate taking object. A
				// Func<GUIWndShopItem,bool> request is served by its own branch, never by this one
				// through variance.
				return new Func<object,bool>(__Gen_Delegate_Imp276);
			}
			
			// Action<IntPtr> carries a raw native pointer. Whoever invokes it controls what
			// address is passed.
			if (type == typeof(System.Action<IntPtr>)) {
				return new System.Action<IntPtr>(__Gen_Delegate_Imp277);
			}
			
			if (type == typeof(Func<int, LuaEnv, LuaBase>)) {
				// The int comes first and the result is a LuaBase. A Func with the arguments in
				// another order has no branch.
				return new Func<int, LuaEnv, LuaBase>(__Gen_Delegate_Imp278);
			}
			
			// The fsm.State and fsm.Transition callbacks are four distinct shapes, each with its
			// own target.
			if (type == typeof(Func<fsm.State,fsm.State>)) {
				return new Func<fsm.State,fsm.State>(__Gen_Delegate_Imp279);
			}
			
			if (type == typeof(Action<fsm.Transition>)) {
				// Action<fsm.Transition> takes a transition rather than a state.
				return new Action<fsm.Transition>(__Gen_Delegate_Imp280);
			}
			
			if (type == typeof(Action<fsm.State,fsm.State>)) {
				// Action<fsm.State,fsm.State> and Action<fsm.State> differ only in arity, and
				// arity alone makes them separate types.
				return new Action<fsm.State,fsm.State>(__Gen_Delegate_Imp281);
			}
			
			if (type == typeof(Action<fsm.State>)) {
				return new Action<fsm.State>(__Gen_Delegate_Imp282);
			}
			
			if (type == typeof(System.Action<UnityEngine.RectTransform,int,int>)) {
				// Action<RectTransform,int,int> passes a RectTransform and two ints, and is
				// unrelated to Action<int,int>.
				return new System.Action<UnityEngine.RectTransform,int,int>(__Gen_Delegate_Imp283);
			}
			
			if (type == typeof(Action<SLGGame.GuildInternalInfo>)) {
				// GuildInternalInfo, GuildInfo, GuildInvitationInfo and GuildApplyInfo each get a
				// single-argument Action with its own target.
				return new Action<SLGGame.GuildInternalInfo>(__Gen_Delegate_Imp284);
			}
			
			// Dictionary-typed callbacks match only on the exact key and value types.
			// Dictionary<long, X> will not serve a request for Dictionary<int, X>.
			if (type == typeof(Action<System.Collections.Generic.Dictionary<long, SLGGame.GuildMemberInfo>>)) {
				return new Action<System.Collections.Generic.Dictionary<long, SLGGame.GuildMemberInfo>>(__Gen_Delegate_Imp285);
			}
			
			if (type == typeof(Action<System.Collections.Generic.Dictionary<long, SLGGame.GuildMemberBasicInfo>>)) {
				return new Action<System.Collections.Generic.Dictionary<long, SLGGame.GuildMemberBasicInfo>>(__Gen_Delegate_Imp286);
			}
			
			if (type == typeof(Action<System.Collections.Generic.Dictionary<long, SLGGame.GuildCityInfo>>)) {
				return new Action<System.Collections.Generic.Dictionary<long, SLGGame.GuildCityInfo>>(__Gen_Delegate_Imp287);
			}
			
			if (type == typeof(Action<System.Collections.Generic.List<GC2GS.GC2GS_CityScience>>)) {
				// This is the only List-typed callback among the dictionary ones. Its element type
				// must be exactly GC2GS.GC2GS_CityScience.
				return new Action<System.Collections.Generic.List<GC2GS.GC2GS_CityScience>>(__Gen_Delegate_Imp288);
			}
			
			if (type == typeof(Action<System.Collections.Generic.Dictionary<long, SLGGame.PubTask>>)) {
				return new Action<System.Collections.Generic.Dictionary<long, SLGGame.PubTask>>(__Gen_Delegate_Imp289);
			}
			
			if (type == typeof(Action<EWCGAppLoginPlatformType>)) {
				// EWCGAppLoginPlatformType has no namespace prefix and resolves through the using
				// directives or the global namespace.
				return new Action<EWCGAppLoginPlatformType>(__Gen_Delegate_Imp290);
			}
			
			// The four raycast callback types are nested in SLGReflectionMethodsCache and each
			// binds its own target. None of them shares a target with the SLGRaycasterDelegate
			// types above.
			if (type == typeof(SLGGame.UIComponent.SLGReflectionMethodsCache.Raycast3DCallback)) {
				return new SLGGame.UIComponent.SLGReflectionMethodsCache.Raycast3DCallback(__Gen_Delegate_Imp291);
			}
			
			if (type == typeof(SLGGame.UIComponent.SLGReflectionMethodsCache.RaycastAllCallback)) {
				return new SLGGame.UIComponent.SLGReflectionMethodsCache.RaycastAllCallback(__Gen_Delegate_Imp292);
			}
			
			if (type == typeof(SLGGame.UIComponent.SLGReflectionMethodsCache.Raycast2DCallback)) {
				return new SLGGame.UIComponent.SLGReflectionMethodsCache.Raycast2DCallback(__Gen_Delegate_Imp293);
			}
			
			if (type == typeof(SLGGame.UIComponent.SLGReflectionMethodsCache.GetRayIntersectionAllCallback)) {
				return new SLGGame.UIComponent.SLGReflectionMethodsCache.GetRayIntersectionAllCallback(__Gen_Delegate_Imp294);
			}
			
			if (type == typeof(System.Action<int, int, int>)) {
				// Action<int,int,int> takes three ints. Action<int,int> earlier takes two, and
				// arity is part of the type.
				return new System.Action<int, int, int>(__Gen_Delegate_Imp295);
			}
			
			if (type == typeof(System.Action<SLGGame.ApparatusItemModel>)) {
				// Action<ApparatusItemModel> and Action<ApparatusItemModel,BaseBuildingModel> are
				// both listed, each arity with its own target, 296 and 297.
				return new System.Action<SLGGame.ApparatusItemModel>(__Gen_Delegate_Imp296);
			}
			
			if (type == typeof(System.Action<SLGGame.ApparatusItemModel, SLGGame.BaseBuildingModel>)) {
				return new System.Action<SLGGame.ApparatusItemModel, SLGGame.BaseBuildingModel>(__Gen_Delegate_Imp297);
			}
			
			if (type == typeof(System.Action<int, long>)) {
				// Action<int,long> puts the int first. It is unrelated to Action<long,long> and
				// Action<bool,long>.
				return new System.Action<int, long>(__Gen_Delegate_Imp298);
			}
			
			if (type == typeof(System.Action<SLGGame.RefData.EnumItemType, int>)) {
				// EnumItemType is nested under SLGGame.RefData and comes first, followed by an
				// int.
				return new System.Action<SLGGame.RefData.EnumItemType, int>(__Gen_Delegate_Imp299);
			}
			
			if (type == typeof(System.Action<SLGGame.AstrologyItemModel, SLGGame.AstrologyItemModel>)) {
				// Both arguments here are AstrologyItemModel, and the Science form below repeats
				// the same shape with ScienceItemModel. Pairs of the same shape still need
				// separate branches because their type arguments differ.
				return new System.Action<SLGGame.AstrologyItemModel, SLGGame.AstrologyItemModel>(__Gen_Delegate_Imp300);
			}
			
			if (type == typeof(System.Action<SLGGame.ScienceItemModel, SLGGame.ScienceItemModel>)) {
				return new System.Action<SLGGame.ScienceItemModel, SLGGame.ScienceItemModel>(__Gen_Delegate_Imp301);
			}
			
			if (type == typeof(Action<SLGGame.GuildInfo>)) {
				return new Action<SLGGame.GuildInfo>(__Gen_Delegate_Imp302);
			}
			
			if (type == typeof(Action<SLGGame.GuildInvitationInfo>)) {
				return new Action<SLGGame.GuildInvitationInfo>(__Gen_Delegate_Imp303);
			}
			
			if (type == typeof(Action<SLGGame.GuildApplyInfo>)) {
				return new Action<SLGGame.GuildApplyInfo>(__Gen_Delegate_Imp304);
			}
			
			// Action<int?> is a different type from Action<int>. A nullable int request is served
			// only by this branch.
			if (type == typeof(Action<int?>)) {
				return new Action<int?>(__Gen_Delegate_Imp305);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndSubMemberSortTab>)) {
				// The tab and toggle callbacks from here on each take a single window or tab
				// object and bind their own targets.
				return new System.Action<SLGGame.GUIWndSubMemberSortTab>(__Gen_Delegate_Imp306);
			}
			
			if (type == typeof(System.Action<SLGGame.HeroModule.DataHero>)) {
				// DataHero is nested in SLGGame.HeroModule.
				return new System.Action<SLGGame.HeroModule.DataHero>(__Gen_Delegate_Imp307);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndHeroInfoTog>)) {
				return new System.Action<SLGGame.GUIWndHeroInfoTog>(__Gen_Delegate_Imp308);
			}
			
			if (type == typeof(System.Action<SLGGame.ItemReward>)) {
				// Action<ItemReward> is the one-argument form. Action<int,ItemReward> and
				// Action<ItemReward,bool> below are two more shapes for the same class.
				return new System.Action<SLGGame.ItemReward>(__Gen_Delegate_Imp309);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndSubHeroArmyTab>)) {
				return new System.Action<SLGGame.GUIWndSubHeroArmyTab>(__Gen_Delegate_Imp310);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndSubHeroCampTab>)) {
				return new System.Action<SLGGame.GUIWndSubHeroCampTab>(__Gen_Delegate_Imp311);
			}
			
			if (type == typeof(System.Action<SLGGame.EquipmentInfo, SLGGame.RefData.EnumEquipSlot>)) {
				// EquipmentInfo comes first and EnumEquipSlot second, and only that order matches.
				return new System.Action<SLGGame.EquipmentInfo, SLGGame.RefData.EnumEquipSlot>(__Gen_Delegate_Imp312);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndSubHeroListTab>)) {
				return new System.Action<SLGGame.GUIWndSubHeroListTab>(__Gen_Delegate_Imp313);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndSubSkillItem>)) {
				return new System.Action<SLGGame.GUIWndSubSkillItem>(__Gen_Delegate_Imp314);
			}
			
			// Action<GUIWndHeroSelectNewItem> is separate from the
			// Action<GUIWndHeroSelectNewItem,int> branch above. Both shapes of callback for the
			// same item can be requested.
			if (type == typeof(System.Action<SLGGame.GUIWndHeroSelectNewItem>)) {
				return new System.Action<SLGGame.GUIWndHeroSelectNewItem>(__Gen_Delegate_Imp315);
			}
			
			// Action<GUIWndEquipInfoItem> likewise coexists with the two-argument form listed
			// earlier.
			if (type == typeof(System.Action<SLGGame.GUIWndEquipInfoItem>)) {
				return new System.Action<SLGGame.GUIWndEquipInfoItem>(__Gen_Delegate_Imp316);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndRewardBoxItem>)) {
				// GUIWndRewardBoxItem and GUIWndTaskBoxItem have only single-argument Actions. No
				// Func or Action<Item,int> branch exists for either.
				return new System.Action<SLGGame.GUIWndRewardBoxItem>(__Gen_Delegate_Imp317);
			}
			
			// System.Int32 and int name the same type, so this branch matches Action<int,
			// ItemReward>.
			if (type == typeof(System.Action<System.Int32, SLGGame.ItemReward>)) {
				return new System.Action<System.Int32, SLGGame.ItemReward>(__Gen_Delegate_Imp318);
			}
			
			if (type == typeof(System.Action<SLGGame.RefData.HeroRune, System.Int32>)) {
				// HeroRune is nested in SLGGame.RefData. The int comes second here, the reverse of
				// the Action<int,ItemReward> order above.
				return new System.Action<SLGGame.RefData.HeroRune, System.Int32>(__Gen_Delegate_Imp319);
			}
			
			// System.Boolean is bool, so this matches Action<ItemReward, bool>.
			if (type == typeof(System.Action<SLGGame.ItemReward, System.Boolean>)) {
				return new System.Action<SLGGame.ItemReward, System.Boolean>(__Gen_Delegate_Imp320);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndTaskBoxItem>)) {
				return new System.Action<SLGGame.GUIWndTaskBoxItem>(__Gen_Delegate_Imp321);
			}
			
			// The single-argument Action<GUIWndTaskListNewItem1> is distinct from the
			// Action<GUIWndTaskListNewItem1,int> branch earlier.
			if (type == typeof(System.Action<SLGGame.GUIWndTaskListNewItem1>)) {
				return new System.Action<SLGGame.GUIWndTaskListNewItem1>(__Gen_Delegate_Imp322);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndTreasureQualityTog>)) {
				// GUIWndTreasureQualityTog and GUIWndSubHegemonyAreaTab are the last two branches.
				// A type that matches neither reaches the final return.
				return new System.Action<SLGGame.GUIWndTreasureQualityTog>(__Gen_Delegate_Imp323);
			}
			
			if (type == typeof(System.Action<SLGGame.GUIWndSubHegemonyAreaTab>)) {
				// __Gen_Delegate_Imp324 is the highest-numbered target in this method.
				return new System.Action<SLGGame.GUIWndSubHegemonyAreaTab>(__Gen_Delegate_Imp324);
			}
			
            // Returning null is the only outcome for a type with no branch above. Callers must
            // treat null as "this delegate type is not supported here". Adding a new callback type
            // means adding both a branch here and a target method whose signature fits it.
            return null;
		}
		
    }
    
}
