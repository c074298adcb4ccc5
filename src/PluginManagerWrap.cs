/*
 * Binds PluginManager to a Lua state so Lua scripts can call PluginManager's methods, read or
 * write its fields and properties, and attach handlers to its events. Register opens the class
 * with MonoBehaviour as its base, adds each function and variable, then closes it. Each entry is a
 * static callback that takes its arguments from the Lua stack, calls the matching PluginManager
 * member and returns how many values it pushed, turning any exception into a Lua error. Event
 * getters hand back a fresh typed EventObject, and event setters apply the add or remove that such
 * an object carries.
 */
using System;
using LuaInterface;
using UnityEngine;

public class PluginManagerWrap
{
	/// <summary>
	/// Must run against the LuaState before Lua code touches PluginManager; the strings passed here
	/// are the exact names Lua scripts use, so renaming one breaks every script that calls it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must fall between this BeginClass and the EndClass
		// below; MonoBehaviour is given as the base type of the Lua class.
		L.BeginClass(typeof(PluginManager), typeof(MonoBehaviour));
		L.RegFunction("SetLanguage", SetLanguage);
		L.RegFunction("RateUs", RateUs);
		L.RegFunction("HasRated", HasRated);
		L.RegFunction("AddNetworkCheckCallBack", AddNetworkCheckCallBack);
		L.RegFunction("AddUserDataCallBack", AddUserDataCallBack);
		// Overloaded C# methods get a single Lua name, and the callback picks the overload from
		// the argument count.
		L.RegFunction("ShowRewardAdOrShowCrossIfRewardNotReady", ShowRewardAdOrShowCrossIfRewardNotReady);
		L.RegFunction("ShowInterstitialRewardAd", ShowInterstitialRewardAd);
		L.RegFunction("CheckScreenAdIsShowed", CheckScreenAdIsShowed);
		L.RegFunction("CheckAdIsShowed", CheckAdIsShowed);
		L.RegFunction("RemoveAllAds", RemoveAllAds);
		L.RegFunction("PurchaseById", PurchaseById);
		L.RegFunction("RestorePurchaseById", RestorePurchaseById);
		L.RegFunction("RestoreAllPurchases", RestoreAllPurchases);
		L.RegFunction("IsPurchased", IsPurchased);
		L.RegFunction("GetIAPInfos", GetIAPInfos);
		L.RegFunction("UpdateSubscriptionInfo", UpdateSubscriptionInfo);
		L.RegFunction("Subscribe", Subscribe);
		L.RegFunction("RequestPermission", RequestPermission);
		L.RegFunction("QuitGame", QuitGame);
		// __eq and __tostring are Lua metamethods, used when Lua compares two PluginManager values
		// with == and when it converts one to a string.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter; entries given null for the setter, such as
		// netAvailable, isWifi and Instance, can be read from Lua but not assigned.
		L.RegVar("supportLocalization", get_supportLocalization, set_supportLocalization);
		L.RegVar("autoShowBanner", get_autoShowBanner, set_autoShowBanner);
		L.RegVar("showBannerSceneIdx", get_showBannerSceneIdx, set_showBannerSceneIdx);
		L.RegVar("netAvailable", get_netAvailable, null);
		L.RegVar("isWifi", get_isWifi, null);
		L.RegVar("IsAdRemovedByIAP", get_IsAdRemovedByIAP, set_IsAdRemovedByIAP);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("moreGame", get_moreGame, null);
		L.RegVar("newsblastIsShow", get_newsblastIsShow, null);
		L.RegVar("newsBlast", get_newsBlast, null);
		L.RegVar("isShowRate", get_isShowRate, null);
		L.RegVar("rateTool", get_rateTool, null);
		// Delegate-typed members like this one are registered as ordinary variables, so a Lua
		// assignment replaces the stored delegate as a whole.
		L.RegVar("OnRestoreUserSuccess", get_OnRestoreUserSuccess, set_OnRestoreUserSuccess);
		L.RegVar("OnRestoreUserFail", get_OnRestoreUserFail, set_OnRestoreUserFail);
		L.RegVar("internalSDk", get_internalSDk, null);
		L.RegVar("adsPlugin", get_adsPlugin, null);
		L.RegVar("OnAdsRewardAction", get_OnAdsRewardAction, set_OnAdsRewardAction);
		L.RegVar("OnInterstitialRewardAction", get_OnInterstitialRewardAction, set_OnInterstitialRewardAction);
		L.RegVar("isIap", get_isIap, null);
		L.RegVar("iapAutoAlert", get_iapAutoAlert, set_iapAutoAlert);
		L.RegVar("restoreSuccessAutoAlert", get_restoreSuccessAutoAlert, set_restoreSuccessAutoAlert);
		L.RegVar("OnSubscriptionSuccessAction", get_OnSubscriptionSuccessAction, set_OnSubscriptionSuccessAction);
		L.RegVar("OnIapInfosActions", get_OnIapInfosActions, set_OnIapInfosActions);
		L.RegVar("OnPickImageFromAlbum", get_OnPickImageFromAlbum, set_OnPickImageFromAlbum);
		L.RegVar("OnPickTextureFromAlbum", get_OnPickTextureFromAlbum, set_OnPickTextureFromAlbum);
		L.RegVar("sharePlugin", get_sharePlugin, null);
		L.RegVar("analyticsPlugin", get_analyticsPlugin, null);
		L.RegVar("OnPermissionAction", get_OnPermissionAction, set_OnPermissionAction);
		L.RegVar("permissiom", get_permissiom, null);
		L.RegVar("OnUpgradeAction", get_OnUpgradeAction, set_OnUpgradeAction);
		// From OnAdsShowHandler on, every entry is an event: its getter returns no handlers and
		// its setter only adds or removes one, through an EventObject.
		L.RegVar("OnAdsShowHandler", get_OnAdsShowHandler, set_OnAdsShowHandler);
		L.RegVar("OnAdsRemoveHandler", get_OnAdsRemoveHandler, set_OnAdsRemoveHandler);
		L.RegVar("OnAdsWillRemoveHandler", get_OnAdsWillRemoveHandler, set_OnAdsWillRemoveHandler);
		L.RegVar("OnAdsRewardHandler", get_OnAdsRewardHandler, set_OnAdsRewardHandler);
		L.RegVar("OnAdsShowTimeoutHandler", get_OnAdsShowTimeoutHandler, set_OnAdsShowTimeoutHandler);
		L.RegVar("OnRestoreQuerySuccessEvent", get_OnRestoreQuerySuccessEvent, set_OnRestoreQuerySuccessEvent);
		L.RegVar("OnRestoreSuccessEvent", get_OnRestoreSuccessEvent, set_OnRestoreSuccessEvent);
		L.RegVar("OnNoRestoreEvent", get_OnNoRestoreEvent, set_OnNoRestoreEvent);
		L.RegVar("OnRestoreFailEvent", get_OnRestoreFailEvent, set_OnRestoreFailEvent);
		L.RegVar("OnPurchaseSuccessEvent", get_OnPurchaseSuccessEvent, set_OnPurchaseSuccessEvent);
		L.RegVar("OnPurchaseFailEvent", get_OnPurchaseFailEvent, set_OnPurchaseFailEvent);
		L.RegVar("OnStartIapEvent", get_OnStartIapEvent, set_OnStartIapEvent);
		L.RegVar("OnEndIapEvent", get_OnEndIapEvent, set_OnEndIapEvent);
		L.RegVar("OnImageSaveSuccessed", get_OnImageSaveSuccessed, set_OnImageSaveSuccessed);
		L.RegVar("OnImageSaveFailed", get_OnImageSaveFailed, set_OnImageSaveFailed);
		L.RegVar("OnShareDidSuccessed", get_OnShareDidSuccessed, set_OnShareDidSuccessed);
		L.RegVar("OnShareDidFailed", get_OnShareDidFailed, set_OnShareDidFailed);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets the native Lua runtime call this static method on AOT builds; like
	/// every callback here, it returns the count of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLanguage(IntPtr L)
	{
		try
		{
			// A call written pm:SetLanguage(lang) puts the instance at index 1 and the string at
			// index 2, so any count but 2 is rejected.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<PluginManager> makes sure index 1 holds a PluginManager, so a call whose
			// first argument is not the instance fails before SetLanguage runs.
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetLanguage(arg0);
			return 0;
		}
		catch(Exception e)
		{
			// Any exception from the checks or from SetLanguage itself is turned into a Lua error
			// here, so it never unwinds through the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RateUs(IntPtr L)
	{
		try
		{
			// Only the instance is on the stack for pm:RateUs(); an extra argument makes the count
			// 2 and raises a Lua error before RateUs runs.
			ToLua.CheckArgsCount(L, 1);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			obj.RateUs();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasRated(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			bool o = obj.HasRated();
			// The bool from HasRated is pushed as a Lua boolean, and returning 1 tells Lua there
			// is one result to take.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNetworkCheckCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			// CheckDelegate wraps the Lua function at index 2 as an Action<string>, which
			// PluginManager can invoke later with a string.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.AddNetworkCheckCallBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddUserDataCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			// Built the same way as AddNetworkCheckCallBack: one Lua function, converted to
			// Action<string>, handed to AddUserDataCallBack.
			obj.AddUserDataCallBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowRewardAdOrShowCrossIfRewardNotReady(IntPtr L)
	{
		try
		{
			// The count includes the instance, so pm:ShowRewardAdOrShowCrossIfRewardNotReady()
			// gives 1 and picks the overload without a callback, while passing one function gives
			// 2 and picks the Action<string,int,bool> overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				bool o = obj.ShowRewardAdOrShowCrossIfRewardNotReady();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				// The callback's parameter types match OnAdsRewardAction, which is also an
				// Action<string,int,bool>.
				System.Action<string,int,bool> arg0 = (System.Action<string,int,bool>)ToLua.CheckDelegate<System.Action<string,int,bool>>(L, 2);
				bool o = obj.ShowRewardAdOrShowCrossIfRewardNotReady(arg0);
				LuaDLL.lua_pushboolean(L, o);
				// Both overloads push the bool they return, so a successful call always yields one
				// value to Lua.
				return 1;
			}
			else
			{
				// Any other count, such as a call with two extra arguments, raises a Lua error
				// naming the method rather than falling through.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PluginManager.ShowRewardAdOrShowCrossIfRewardNotReady");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowInterstitialRewardAd(IntPtr L)
	{
		try
		{
			// Same count-based choice as the reward call: 1 means no callback, 2 means an
			// Action<bool> at index 2; neither branch returns a value to Lua.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				obj.ShowInterstitialRewardAd();
				return 0;
			}
			else if (count == 2)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				// Action<bool> is the type of OnInterstitialRewardAction too.
				System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
				obj.ShowInterstitialRewardAd(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PluginManager.ShowInterstitialRewardAd");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckScreenAdIsShowed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			// No argument beyond the instance; the bool result becomes the single Lua return
			// value.
			bool o = obj.CheckScreenAdIsShowed();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAdIsShowed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			// The untyped CheckObject is given typeof(AdType) and its result is cast, so index 2
			// must hold an AdType value; anything else raises a Lua error before CheckAdIsShowed
			// runs.
			AdType arg0 = (AdType)ToLua.CheckObject(L, 2, typeof(AdType));
			bool o = obj.CheckAdIsShowed(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAllAds(IntPtr L)
	{
		try
		{
			// Count must be exactly 1; the call pushes nothing back.
			ToLua.CheckArgsCount(L, 1);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			obj.RemoveAllAds();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PurchaseById(IntPtr L)
	{
		try
		{
			// pm:PurchaseById(id) leaves 2 values on the stack and calls the one-argument
			// overload; pm:PurchaseById(id, sku) leaves 3 and passes the SkuType as well.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PurchaseById(arg0);
				return 0;
			}
			else if (count == 3)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// SkuType goes through the same type-checked CheckObject path as AdType, so index
				// 3 must hold a SkuType value.
				SkuType arg1 = (SkuType)ToLua.CheckObject(L, 3, typeof(SkuType));
				obj.PurchaseById(arg0, arg1);
				return 0;
			}
			else
			{
				// A call with no id, or with more than two arguments, ends here as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PluginManager.PurchaseById");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RestorePurchaseById(IntPtr L)
	{
		try
		{
			// One id string after the instance; the call returns nothing to Lua.
			ToLua.CheckArgsCount(L, 2);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RestorePurchaseById(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RestoreAllPurchases(IntPtr L)
	{
		try
		{
			// Unlike RestorePurchaseById, this takes no id: the instance alone must be on the
			// stack.
			ToLua.CheckArgsCount(L, 1);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			obj.RestoreAllPurchases();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPurchased(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// pm:IsPurchased(id) reaches Lua as a plain true or false from the bool pushed below.
			bool o = obj.IsPurchased(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIAPInfos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			// CheckStringArray reads index 2 as a string array, so a Lua table of two ids, for
			// instance, arrives as a two-element string[] passed whole to GetIAPInfos.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.GetIAPInfos(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateSubscriptionInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			// One string after the instance, passed unchanged to UpdateSubscriptionInfo; nothing
			// comes back to Lua.
			string arg0 = ToLua.CheckString(L, 2);
			obj.UpdateSubscriptionInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Subscribe(IntPtr L)
	{
		try
		{
			// Mirrors PurchaseById: 2 values on the stack call Subscribe(id), 3 call Subscribe(id,
			// sku), and any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Subscribe(arg0);
				return 0;
			}
			else if (count == 3)
			{
				PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Checked exactly as in PurchaseById.
				SkuType arg1 = (SkuType)ToLua.CheckObject(L, 3, typeof(SkuType));
				obj.Subscribe(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PluginManager.Subscribe");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestPermission(IntPtr L)
	{
		try
		{
			// Only the instance; RequestPermission receives no arguments from Lua.
			ToLua.CheckArgsCount(L, 1);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			obj.RequestPermission();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuitGame(IntPtr L)
	{
		try
		{
			// Only the instance; the count check runs before QuitGame, so a malformed call quits
			// nothing.
			ToLua.CheckArgsCount(L, 1);
			PluginManager obj = (PluginManager)ToLua.CheckObject<PluginManager>(L, 1);
			obj.QuitGame();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Runs for Lua ==; both operands come through ToObject without a type check, so a
			// value that is not a UnityEngine.Object fails its cast and becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies, so a destroyed PluginManager compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_supportLocalization(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the indexed object, null when there
		// was none, to toluaL_exception along with a message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check; if index 1 yields null, reading the field throws
			// NullReferenceException, and a non-PluginManager object throws InvalidCastException,
			// both handled below.
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			bool ret = obj.supportLocalization;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportLocalization on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoShowBanner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Same path as supportLocalization: instance from index 1, bool field pushed as the
			// one result.
			bool ret = obj.autoShowBanner;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoShowBanner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showBannerSceneIdx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// The int field is pushed with lua_pushinteger, so Lua reads the scene index as a
			// number.
			int ret = obj.showBannerSceneIdx;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showBannerSceneIdx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_netAvailable(IntPtr L)
	{
		try
		{
			// netAvailable is static, so nothing is read from the stack; whatever instance Lua
			// indexes, the same class-wide value comes back.
			LuaDLL.lua_pushboolean(L, PluginManager.netAvailable);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isWifi(IntPtr L)
	{
		try
		{
			// Static like netAvailable, and registered without a setter, so Lua can only read it.
			LuaDLL.lua_pushboolean(L, PluginManager.isWifi);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAdRemovedByIAP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read from the instance at index 1; the matching setter further down requires a real
			// boolean.
			bool ret = obj.IsAdRemovedByIAP;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAdRemovedByIAP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static and has no setter, so Lua reads it without any stack argument and
			// cannot assign it.
			ToLua.Push(L, PluginManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moreGame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Component-typed fields such as moreGame are pushed with PushObject and registered
			// without a setter, so Lua can use the object but not replace it.
			MoreGameManagerScript ret = obj.moreGame;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moreGame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newsblastIsShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read-only bool; there is no set_newsblastIsShow, so a Lua write has no setter to
			// reach.
			bool ret = obj.newsblastIsShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newsblastIsShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newsBlast(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Pushed like moreGame; Lua gets the NewsBlastScript the field holds at the moment of
			// the read.
			NewsBlastScript ret = obj.newsBlast;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newsBlast on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Another read-only bool taken from the instance at index 1.
			bool ret = obj.isShowRate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShowRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rateTool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read-only reference to the RateToolScript, pushed like the other component fields.
			RateToolScript ret = obj.rateTool;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rateTool on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnRestoreUserSuccess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Unlike the events further down, this delegate member is readable: Push hands Lua the
			// Action<string> currently stored on the instance.
			System.Action<string> ret = obj.OnRestoreUserSuccess;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRestoreUserSuccess on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnRestoreUserFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read the same way as OnRestoreUserSuccess; set_OnRestoreUserFail below writes it.
			System.Action<string> ret = obj.OnRestoreUserFail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRestoreUserFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_internalSDk(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read-only InternalSDKManagerScript reference from the instance.
			InternalSDKManagerScript ret = obj.internalSDk;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index internalSDk on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adsPlugin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read-only AdsManagerScript reference; Lua can call into it but has no setter to swap
			// it.
			AdsManagerScript ret = obj.adsPlugin;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adsPlugin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnAdsRewardAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Returns the stored Action<string,int,bool>, the same delegate type the two-argument
			// ShowRewardAdOrShowCrossIfRewardNotReady accepts.
			System.Action<string,int,bool> ret = obj.OnAdsRewardAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAdsRewardAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnInterstitialRewardAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Returns the stored Action<bool>, matching the callback type of the two-argument
			// ShowInterstitialRewardAd.
			System.Action<bool> ret = obj.OnInterstitialRewardAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnInterstitialRewardAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isIap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// isIap has only this getter, so Lua can test it but not change it.
			bool ret = obj.isIap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isIap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iapAutoAlert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Readable here and, through set_iapAutoAlert, writable with a strict boolean.
			bool ret = obj.iapAutoAlert;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iapAutoAlert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_restoreSuccessAutoAlert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Paired with set_restoreSuccessAutoAlert; both act on the instance at index 1.
			bool ret = obj.restoreSuccessAutoAlert;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restoreSuccessAutoAlert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnSubscriptionSuccessAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Returns the stored Action<bool>; assigning from Lua goes through
			// set_OnSubscriptionSuccessAction, which replaces it.
			System.Action<bool> ret = obj.OnSubscriptionSuccessAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSubscriptionSuccessAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnIapInfosActions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// The whole Action<string> is read here and replaced by the setter; neither side adds
			// to or removes from it.
			System.Action<string> ret = obj.OnIapInfosActions;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnIapInfosActions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPickImageFromAlbum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Returns the stored Action<string>; its Texture2D counterpart is
			// OnPickTextureFromAlbum.
			System.Action<string> ret = obj.OnPickImageFromAlbum;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPickImageFromAlbum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPickTextureFromAlbum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Returns the stored Action<Texture2D>, so a Lua handler read back here takes a
			// texture rather than a string.
			System.Action<UnityEngine.Texture2D> ret = obj.OnPickTextureFromAlbum;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPickTextureFromAlbum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sharePlugin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read-only ShareControllerScript reference from the instance.
			ShareControllerScript ret = obj.sharePlugin;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sharePlugin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_analyticsPlugin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read-only AnalyticsSDKScript reference from the instance.
			AnalyticsSDKScript ret = obj.analyticsPlugin;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index analyticsPlugin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPermissionAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Returns the stored Action<bool,string>; the setter below replaces it as a whole.
			System.Action<bool,string> ret = obj.OnPermissionAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPermissionAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_permissiom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Read-only RuntimePermissionScript reference, exposed under the field's own name
			// permissiom.
			RuntimePermissionScript ret = obj.permissiom;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index permissiom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnUpgradeAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Returns the stored Action<bool>; the setter below replaces it.
			System.Action<bool> ret = obj.OnUpgradeAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnUpgradeAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_supportLocalization(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters receive the instance at index 1 and the assigned value at index 2, which is
			// how Lua passes them for pm.supportLocalization = v.
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// luaL_checkboolean wants a real boolean, so assigning nil or 0 raises a Lua error
			// instead of storing false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.supportLocalization = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportLocalization on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoShowBanner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Same strict boolean check as supportLocalization.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoShowBanner = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoShowBanner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showBannerSceneIdx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 is
			// stored as 2 and -1.5 as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.showBannerSceneIdx = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showBannerSceneIdx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsAdRemovedByIAP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// A strict boolean check here too; the value is stored on the instance at index 1, not
			// on the class.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAdRemovedByIAP = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAdRemovedByIAP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnRestoreUserSuccess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// The Lua function becomes an Action<string> and overwrites the stored delegate, so
			// handlers assigned before are dropped, not combined.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.OnRestoreUserSuccess = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRestoreUserSuccess on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnRestoreUserFail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Overwrites OnRestoreUserFail the same way; only the function assigned last is kept,
			// so it has to handle every case needed.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.OnRestoreUserFail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRestoreUserFail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnAdsRewardAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Replaces the stored Action<string,int,bool>; the two-argument
			// ShowRewardAdOrShowCrossIfRewardNotReady call takes its callback separately as a
			// parameter.
			System.Action<string,int,bool> arg0 = (System.Action<string,int,bool>)ToLua.CheckDelegate<System.Action<string,int,bool>>(L, 2);
			obj.OnAdsRewardAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAdsRewardAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnInterstitialRewardAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Replaces the stored Action<bool> outright.
			System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
			obj.OnInterstitialRewardAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnInterstitialRewardAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iapAutoAlert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Strict boolean, stored on the instance at index 1.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.iapAutoAlert = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iapAutoAlert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_restoreSuccessAutoAlert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Strict boolean; a Lua number or string here raises an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.restoreSuccessAutoAlert = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restoreSuccessAutoAlert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnSubscriptionSuccessAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Replaces the stored Action<bool>; get_OnSubscriptionSuccessAction reads the same
			// member.
			System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
			obj.OnSubscriptionSuccessAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSubscriptionSuccessAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnIapInfosActions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Replaces the whole Action<string> that get_OnIapInfosActions reads.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.OnIapInfosActions = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnIapInfosActions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPickImageFromAlbum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Replaces the stored Action<string>.
			System.Action<string> arg0 = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 2);
			obj.OnPickImageFromAlbum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPickImageFromAlbum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPickTextureFromAlbum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// The Lua function is wrapped as an Action<Texture2D>, so it receives a Texture2D
			// object rather than a string.
			System.Action<UnityEngine.Texture2D> arg0 = (System.Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 2);
			obj.OnPickTextureFromAlbum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPickTextureFromAlbum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPermissionAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Wrapped as an Action<bool,string>: the handler gets a bool and then a string, in
			// that order.
			System.Action<bool,string> arg0 = (System.Action<bool,string>)ToLua.CheckDelegate<System.Action<bool,string>>(L, 2);
			obj.OnPermissionAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnPermissionAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnUpgradeAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PluginManager obj = (PluginManager)o;
			// Replaces the stored Action<bool>, the last of the plain delegate setters.
			System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
			obj.OnUpgradeAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnUpgradeAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnAdsShowHandler(IntPtr L)
	{
		// Events cannot be read from Lua: rather than the current handlers, this pushes a new
		// EventObject tagged with Action<AdType>, and set_OnAdsShowHandler accepts only such an
		// object carrying an add or remove op.
		ToLua.Push(L, new EventObject(typeof(System.Action<AdType>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnAdsRemoveHandler(IntPtr L)
	{
		// A fresh EventObject per read, typed Action<AdType>; no instance is taken from the stack.
		ToLua.Push(L, new EventObject(typeof(System.Action<AdType>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnAdsWillRemoveHandler(IntPtr L)
	{
		// Same as the other AdType events; the handler list of OnAdsWillRemoveHandler stays hidden
		// from Lua.
		ToLua.Push(L, new EventObject(typeof(System.Action<AdType>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnAdsRewardHandler(IntPtr L)
	{
		// Typed Action<string,int,bool>, so the handler added through the setter must take a
		// string, an int and a bool.
		ToLua.Push(L, new EventObject(typeof(System.Action<string,int,bool>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnAdsShowTimeoutHandler(IntPtr L)
	{
		// Typed Action<AdType>, like the other AdType events.
		ToLua.Push(L, new EventObject(typeof(System.Action<AdType>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnRestoreQuerySuccessEvent(IntPtr L)
	{
		// Typed Action<string[]>: the only event here whose handler takes a string array.
		ToLua.Push(L, new EventObject(typeof(System.Action<string[]>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnRestoreSuccessEvent(IntPtr L)
	{
		// Typed Action<string>, as are the four events after it.
		ToLua.Push(L, new EventObject(typeof(System.Action<string>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnNoRestoreEvent(IntPtr L)
	{
		// Action<string> again; the getter never touches the PluginManager instance.
		ToLua.Push(L, new EventObject(typeof(System.Action<string>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnRestoreFailEvent(IntPtr L)
	{
		// Action<string>, built fresh on every read.
		ToLua.Push(L, new EventObject(typeof(System.Action<string>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPurchaseSuccessEvent(IntPtr L)
	{
		// Action<string>; Lua adds a handler through set_OnPurchaseSuccessEvent, never by reading
		// this.
		ToLua.Push(L, new EventObject(typeof(System.Action<string>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnPurchaseFailEvent(IntPtr L)
	{
		// The last Action<string> event getter.
		ToLua.Push(L, new EventObject(typeof(System.Action<string>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnStartIapEvent(IntPtr L)
	{
		// Typed plain Action, as are OnEndIapEvent and the four events below it, so their handlers
		// take no arguments.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnEndIapEvent(IntPtr L)
	{
		// Plain Action, paired with OnStartIapEvent.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnImageSaveSuccessed(IntPtr L)
	{
		// Plain Action; nothing about the instance is read.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnImageSaveFailed(IntPtr L)
	{
		// Plain Action, fresh per read.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnShareDidSuccessed(IntPtr L)
	{
		// Plain Action, like the image-save events.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnShareDidFailed(IntPtr L)
	{
		// Plain Action; the last event getter.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnAdsShowHandler(IntPtr L)
	{
		try
		{
			// Unlike the field setters, index 1 goes through CheckObject with
			// typeof(PluginManager), so a wrong first argument fails before the event is touched.
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			// Only userdata is accepted at index 2; a plain function or nil, as in
			// pm.OnAdsShowHandler = f, gets the error below, which stops Lua from overwriting the
			// handler list.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// Userdata that is not an EventObject fails this cast, and the catch turns the
				// InvalidCastException into a Lua error.
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnAdsShowHandler' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Add attaches func with += and Sub detaches it with -=; any other op leaves the event
			// as it was and still returns 0.
			if (arg0.op == EventOp.Add)
			{
				// func must really be an Action<AdType>; a handler built for another delegate type
				// throws on this cast.
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				obj.OnAdsShowHandler += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				// Removing a handler that was never added leaves the event unchanged, as C#
				// delegate removal does.
				obj.OnAdsShowHandler -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			// Exceptions from the casts or from the event accessors end as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnAdsRemoveHandler(IntPtr L)
	{
		try
		{
			// Same flow as set_OnAdsShowHandler: check the instance, demand an EventObject, then
			// add or remove an Action<AdType>.
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnAdsRemoveHandler' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// The op decides the direction; an EventObject carrying neither Add nor Sub changes
			// nothing.
			if (arg0.op == EventOp.Add)
			{
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				obj.OnAdsRemoveHandler += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				obj.OnAdsRemoveHandler -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnAdsWillRemoveHandler(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			// A Lua string or number at index 2 is not userdata, so it is refused with the message
			// below rather than cast.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnAdsWillRemoveHandler' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			if (arg0.op == EventOp.Add)
			{
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				obj.OnAdsWillRemoveHandler += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				// -= on a handler not currently attached is a no-op, not an error.
				obj.OnAdsWillRemoveHandler -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnAdsRewardHandler(IntPtr L)
	{
		try
		{
			// The instance is type-checked first, so an error about a wrong object comes before
			// any error about the event value.
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnAdsRewardHandler' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			if (arg0.op == EventOp.Add)
			{
				// The handler must be an Action<string,int,bool>, the type get_OnAdsRewardHandler
				// tags its EventObject with; a mismatch throws here.
				System.Action<string,int,bool> ev = (System.Action<string,int,bool>)arg0.func;
				obj.OnAdsRewardHandler += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<string,int,bool> ev = (System.Action<string,int,bool>)arg0.func;
				obj.OnAdsRewardHandler -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnAdsShowTimeoutHandler(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnAdsShowTimeoutHandler' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Adding a handler twice attaches it twice, so it then runs twice each time the event
			// fires; one Sub removes one copy.
			if (arg0.op == EventOp.Add)
			{
				// Cast to Action<AdType>, as in the other ad events.
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				obj.OnAdsShowTimeoutHandler += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<AdType> ev = (System.Action<AdType>)arg0.func;
				obj.OnAdsShowTimeoutHandler -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnRestoreQuerySuccessEvent(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			// Same userdata gate as the ad events.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnRestoreQuerySuccessEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			if (arg0.op == EventOp.Add)
			{
				// The handler must take a string[], the array type this event alone uses.
				System.Action<string[]> ev = (System.Action<string[]>)arg0.func;
				obj.OnRestoreQuerySuccessEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<string[]> ev = (System.Action<string[]>)arg0.func;
				// Removal uses delegate equality, so func must match the one added earlier.
				obj.OnRestoreQuerySuccessEvent -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnRestoreSuccessEvent(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnRestoreSuccessEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Action<string> handler; add and remove follow the op exactly as in the ad events.
			if (arg0.op == EventOp.Add)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnRestoreSuccessEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnRestoreSuccessEvent -= ev;
			}

			// Returns 0 in every non-error case, since an event assignment yields nothing to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnNoRestoreEvent(IntPtr L)
	{
		try
		{
			// Checked as a PluginManager before index 2 is inspected.
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Refuses anything but userdata, naming OnNoRestoreEvent in the message.
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnNoRestoreEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			if (arg0.op == EventOp.Add)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnNoRestoreEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnNoRestoreEvent -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnRestoreFailEvent(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnRestoreFailEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Add and Sub are the only ops acted on; both cast func to Action<string> first, so a
			// wrong delegate type fails before the event changes.
			if (arg0.op == EventOp.Add)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnRestoreFailEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnRestoreFailEvent -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPurchaseSuccessEvent(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnPurchaseSuccessEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			if (arg0.op == EventOp.Add)
			{
				// Attaches an Action<string>; several Lua handlers can be attached, and C# invokes
				// them in the order added.
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnPurchaseSuccessEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnPurchaseSuccessEvent -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnPurchaseFailEvent(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnPurchaseFailEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Same add-or-remove logic as OnPurchaseSuccessEvent, on a separate event.
			if (arg0.op == EventOp.Add)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnPurchaseFailEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action<string> ev = (System.Action<string>)arg0.func;
				obj.OnPurchaseFailEvent -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			// A cast failure here leaves the event as it was, since the throw comes before += or
			// -=.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnStartIapEvent(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnStartIapEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			if (arg0.op == EventOp.Add)
			{
				// Parameterless Action: the Lua handler is called with no arguments.
				System.Action ev = (System.Action)arg0.func;
				obj.OnStartIapEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnStartIapEvent -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnEndIapEvent(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnEndIapEvent' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Mirrors set_OnStartIapEvent for the matching parameterless Action event.
			if (arg0.op == EventOp.Add)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnEndIapEvent += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)arg0.func;
				// Detaches only when the EventObject's op is Sub.
				obj.OnEndIapEvent -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnImageSaveSuccessed(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnImageSaveSuccessed' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Parameterless Action attached with +=; a non-Action func throws on the cast.
			if (arg0.op == EventOp.Add)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnImageSaveSuccessed += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnImageSaveSuccessed -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnImageSaveFailed(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnImageSaveFailed' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Same add-or-remove handling, for a separate parameterless event.
			if (arg0.op == EventOp.Add)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnImageSaveFailed += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnImageSaveFailed -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnShareDidSuccessed(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnShareDidSuccessed' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// Plain Action again; each Add appends one more handler.
			if (arg0.op == EventOp.Add)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnShareDidSuccessed += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnShareDidSuccessed -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnShareDidFailed(IntPtr L)
	{
		try
		{
			PluginManager obj = (PluginManager)ToLua.CheckObject(L, 1, typeof(PluginManager));
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'PluginManager.OnShareDidFailed' can only appear on the left hand side of += or -= when used outside of the type 'PluginManager'");
			}

			// The last event setter, with the same Add and Sub handling as the rest.
			if (arg0.op == EventOp.Add)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnShareDidFailed += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)arg0.func;
				obj.OnShareDidFailed -= ev;
			}

			// Reached whether or not the op matched, so an unknown op is silently ignored.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
