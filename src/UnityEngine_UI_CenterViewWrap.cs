/*
 * Exposes the CenterView UI component to Lua scripts through ToLua, so Lua can page through its
 * items, read its state and attach drag and page callbacks. Register binds each Lua-visible name
 * to one of the static callbacks below. When Lua calls one of those names, the callback takes the
 * CenterView from stack slot 1 and reads any arguments from later slots. It then forwards to the
 * matching CenterView member, pushes any result, and returns how many values it pushed. Every
 * callback catches exceptions and turns them into Lua errors with toluaL_exception, so a failing
 * C# call never unwinds through the native Lua stack.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_CenterViewWrap
{
	/// <summary>
	/// Builds the Lua class table for CenterView. ScrollRect is passed as the base type. Every
	/// RegFunction and RegVar call must sit between BeginClass and EndClass, because they add
	/// entries to the class opened by BeginClass. RegVar takes a getter and a setter; passing null
	/// as the setter makes that field read-only from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.CenterView), typeof(UnityEngine.UI.ScrollRect), null);
		L.RegFunction("ShowPage", new LuaCSFunction(ShowPage));
		L.RegFunction("PageIsLoop", new LuaCSFunction(PageIsLoop));
		L.RegFunction("Rebuild", new LuaCSFunction(Rebuild));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("OnBeginDrag", new LuaCSFunction(OnBeginDrag));
		L.RegFunction("OnDrag", new LuaCSFunction(OnDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(OnEndDrag));
		L.RegFunction("OnPointerUp", new LuaCSFunction(OnPointerUp));
		L.RegFunction("HasNextPage", new LuaCSFunction(HasNextPage));
		L.RegFunction("HasPrevPage", new LuaCSFunction(HasPrevPage));
		L.RegFunction("NextPage", new LuaCSFunction(NextPage));
		L.RegFunction("PrevPage", new LuaCSFunction(PrevPage));
		L.RegFunction("GotoPage", new LuaCSFunction(GotoPage));
		L.RegFunction("FindItemByIndex", new LuaCSFunction(FindItemByIndex));
		// __eq is wired to op_Equality so that comparing two wrapped objects in Lua with == uses
		// UnityEngine.Object equality rather than raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("pageIndicator", new LuaCSFunction(get_pageIndicator), new LuaCSFunction(set_pageIndicator));
		L.RegVar("pageDamp", new LuaCSFunction(get_pageDamp), new LuaCSFunction(set_pageDamp));
		L.RegVar("maxScale", new LuaCSFunction(get_maxScale), new LuaCSFunction(set_maxScale));
		L.RegVar("minScale", new LuaCSFunction(get_minScale), new LuaCSFunction(set_minScale));
		L.RegVar("clickItemToCenter", new LuaCSFunction(get_clickItemToCenter), new LuaCSFunction(set_clickItemToCenter));
		L.RegVar("autoInit", new LuaCSFunction(get_autoInit), new LuaCSFunction(set_autoInit));
		L.RegVar("onScrollOver", new LuaCSFunction(get_onScrollOver), new LuaCSFunction(set_onScrollOver));
		L.RegVar("onPageChange", new LuaCSFunction(get_onPageChange), new LuaCSFunction(set_onPageChange));
		L.RegVar("onSelect", new LuaCSFunction(get_onSelect), new LuaCSFunction(set_onSelect));
		L.RegVar("onBeginDragAction", new LuaCSFunction(get_onBeginDragAction), new LuaCSFunction(set_onBeginDragAction));
		L.RegVar("onDragAction", new LuaCSFunction(get_onDragAction), new LuaCSFunction(set_onDragAction));
		L.RegVar("onEndDragAction", new LuaCSFunction(get_onEndDragAction), new LuaCSFunction(set_onEndDragAction));
		// totalPage, currentPage and CenterItem get no setter, so Lua can read them but not assign
		// them.
		L.RegVar("totalPage", new LuaCSFunction(get_totalPage), null);
		L.RegVar("currentPage", new LuaCSFunction(get_currentPage), null);
		L.RegVar("CenterItem", new LuaCSFunction(get_CenterItem), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback; it matters when building ahead-of-time,
	/// where delegates passed to native code must be static methods. Each callback follows the Lua
	/// C convention: the int returned is the number of values left on the stack as results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPage(IntPtr L)
	{
		try
		{
			// CheckArgsCount makes the call fail unless exactly two stack values are present,
			// counting the CenterView itself in slot 1, so ShowPage(n) must be called with colon
			// syntax or with the view passed explicitly.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			// Lua numbers arrive as doubles, and the C# cast truncates toward zero. For example,
			// 2.7 becomes page 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowPage(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PageIsLoop(IntPtr L)
	{
		try
		{
			// Only the receiver is expected here; any extra argument makes CheckArgsCount raise a
			// Lua error.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			bool o = obj.PageIsLoop();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Rebuild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			// CanvasUpdate is an enum, so the non-generic CheckObject with an explicit type is
			// used, and the returned boxed value is unboxed by the cast.
			UnityEngine.UI.CanvasUpdate arg0 = (UnityEngine.UI.CanvasUpdate)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
			obj.Rebuild(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			// Init returns a CenterView, which is pushed back to Lua. Lua code can therefore use
			// the call's result directly.
			UnityEngine.UI.CenterView o = obj.Init();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// The four pointer handlers below (begin drag, drag, end drag, pointer up) all take a
			// PointerEventData userdata in slot 2. They let Lua forward or simulate the
			// event-system calls that the component normally receives.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			// PointerEventData must already be a wrapped C# object; a plain Lua table in slot 2
			// fails CheckObject and becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerUp(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasNextPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			// The boolean is pushed as a native Lua boolean, so Lua can test it directly in an if
			// statement.
			bool o = obj.HasNextPage();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasPrevPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			bool o = obj.HasPrevPage();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NextPage(IntPtr L)
	{
		try
		{
			// NextPage and PrevPage take no page argument and return nothing to Lua; to learn the
			// resulting page, read currentPage afterwards.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			obj.NextPage();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrevPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			obj.PrevPage();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hand-written overload dispatch, since the method can be called with or without its second
	/// argument. lua_gettop counts every stack value, including the receiver. A count of 2 means
	/// view:GotoPage(n), and a count of 3 means view:GotoPage(n, flag).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GotoPage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// With only a page number supplied, the bool parameter is filled with true. Lua
				// callers who want the other behaviour must pass false explicitly.
				obj.GotoPage(arg0, true);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// luaL_checkboolean requires a boolean in slot 3.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.GotoPage(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other argument count, such as a bare view:GotoPage() with a stack of 1,
				// raises a Lua error naming the method instead of guessing a page.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.CenterView.GotoPage");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindItemByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)ToLua.CheckObject<UnityEngine.UI.CenterView>(L, 1);
			// The index goes through the same truncating double-to-int cast as ShowPage, so 3.9
			// looks up item 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RectTransform o = obj.FindItemByIndex(arg0);
			// RectTransform is a sealed type, so PushSealed can push the result without looking up
			// its runtime type first.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod registered above. Both sides are fetched with ToObject rather than
	/// CheckObject and then cast to UnityEngine.Object. A value of another C# type fails the cast,
	/// and the exception becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, not reference equality. Unity's
			// operator also reports a destroyed object as equal to null, so Lua sees the same
			// result C# code would.
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters share one pattern: o is declared outside the try, the receiver in slot 1 is
	/// read with ToObject and cast, the field is read, and its value is pushed. Because no type
	/// check is done up front, a nil receiver fails with a NullReferenceException and a wrong type
	/// with an InvalidCastException. Both are caught.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pageIndicator(IntPtr L)
	{
		// o lives outside the try block so the catch clause can still pass the fetched receiver,
		// possibly null, to toluaL_exception along with a property-specific message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			UnityEngine.UI.PageIndicator ret = obj.pageIndicator;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names this property. It is handed to toluaL_exception together with o
			// when the getter fails.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageIndicator on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pageDamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			float ret = obj.pageDamp;
			// Floats are widened to Lua numbers; the setter later narrows them back with a float
			// cast, so values with more precision than a float are rounded on assignment.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageDamp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			float ret = obj.maxScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			float ret = obj.minScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clickItemToCenter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			bool ret = obj.clickItemToCenter;
			// Booleans cross as native Lua booleans in both directions; the matching setter uses
			// luaL_checkboolean, so it needs a real boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickItemToCenter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			bool ret = obj.autoInit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoInit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onScrollOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// UnityEvent is pushed with PushObject, which exposes the existing event instance to
			// Lua. Lua can then call its own bound members, such as listener registration, on the
			// instance the component holds.
			UnityEngine.Events.UnityEvent ret = obj.onScrollOver;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScrollOver on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPageChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same pattern as onScrollOver: Lua receives the component's current UnityEvent for
			// page changes.
			UnityEngine.Events.UnityEvent ret = obj.onPageChange;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPageChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same pattern for onSelect; the event is returned as a wrapped object, not converted
			// to a Lua function.
			UnityEngine.Events.UnityEvent ret = obj.onSelect;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onBeginDragAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// The Action<Vector2> field is pushed with ToLua.Push, the overload used here for
			// delegate values. Getter and setter form a round trip: a delegate assigned through
			// set_onBeginDragAction can be read back here.
			System.Action<UnityEngine.Vector2> ret = obj.onBeginDragAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onBeginDragAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDragAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same delegate pattern as onBeginDragAction, for the per-frame drag callback field.
			System.Action<UnityEngine.Vector2> ret = obj.onDragAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onEndDragAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same delegate pattern for the end-of-drag callback; each of the three drag fields is
			// read and written on its own.
			System.Action<UnityEngine.Vector2> ret = obj.onEndDragAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEndDragAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_totalPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// totalPage is pushed with lua_pushinteger rather than lua_pushnumber because the
			// field is an int.
			int ret = obj.totalPage;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// currentPage is read-only from Lua; change the page through ShowPage, GotoPage,
			// NextPage or PrevPage instead of assigning to it.
			int ret = obj.currentPage;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CenterItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			UnityEngine.RectTransform ret = obj.CenterItem;
			// CenterItem is a RectTransform, pushed with PushSealed like the result of
			// FindItemByIndex.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CenterItem on a nil value");
		}
	}

	/// <summary>
	/// Property setters mirror the getters: the receiver in slot 1 is fetched without a type check,
	/// and the new value in slot 2 is checked and converted before it is assigned. If either step
	/// throws, the assignment does not happen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pageIndicator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// CheckObject<PageIndicator> requires a PageIndicator userdata in slot 2; a value of
			// another type raises a Lua error before the field is touched.
			UnityEngine.UI.PageIndicator arg0 = (UnityEngine.UI.PageIndicator)ToLua.CheckObject<UnityEngine.UI.PageIndicator>(L, 2);
			obj.pageIndicator = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageIndicator on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pageDamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Written as view.pageDamp = x in Lua; x must be a number, and the double is narrowed
			// to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pageDamp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageDamp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// maxScale and minScale are separate fields with separate setters; these wrappers do
			// not check that one is larger than the other.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clickItemToCenter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// luaL_checkboolean rejects any value in slot 2 that is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.clickItemToCenter = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickItemToCenter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same boolean check as clickItemToCenter, applied to autoInit.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoInit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoInit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onScrollOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Assigning swaps in a whole UnityEvent object. Listeners registered on the old
			// instance stay attached to that old object, not to the one assigned here.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
			obj.onScrollOver = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScrollOver on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPageChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Requires a UnityEvent userdata in slot 2; a Lua function is not accepted here.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
			obj.onPageChange = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPageChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same replace-the-whole-event behaviour as onScrollOver, for onSelect.
			UnityEngine.Events.UnityEvent arg0 = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
			obj.onSelect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onBeginDragAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// CheckDelegate converts the Lua value in slot 2 into an Action<Vector2>. Assigning
			// replaces any earlier callback instead of adding to it.
			System.Action<UnityEngine.Vector2> arg0 = (System.Action<UnityEngine.Vector2>)ToLua.CheckDelegate<System.Action<UnityEngine.Vector2>>(L, 2);
			obj.onBeginDragAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onBeginDragAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDragAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same conversion as onBeginDragAction; the new delegate replaces the previous drag
			// callback.
			System.Action<UnityEngine.Vector2> arg0 = (System.Action<UnityEngine.Vector2>)ToLua.CheckDelegate<System.Action<UnityEngine.Vector2>>(L, 2);
			obj.onDragAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onEndDragAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.CenterView obj = (UnityEngine.UI.CenterView)o;
			// Same conversion again; this is the last of the three drag callbacks exposed to Lua,
			// and it too replaces any earlier value.
			System.Action<UnityEngine.Vector2> arg0 = (System.Action<UnityEngine.Vector2>)ToLua.CheckDelegate<System.Action<UnityEngine.Vector2>>(L, 2);
			obj.onEndDragAction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEndDragAction on a nil value");
		}
	}
}
