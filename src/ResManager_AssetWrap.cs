/*
 * Exposes ResManager.Asset to Lua through tolua. Register builds the Lua class table, and each
 * private callback reads its arguments from the Lua stack, calls the matching C# member and pushes
 * any result. The constructor callback picks an overload from the number of arguments. Every field
 * is reached through a get_/set_ pair that takes the asset from stack slot 1; setters take the new
 * value from slot 2. Each callback returns how many values it pushed, and any C# exception is
 * caught and reported to Lua as an error.
 */
using System;
using LuaInterface;

public class ResManager_AssetWrap
{
	/// <summary>
	/// BeginClass opens the class table with System.Object as its Lua base, and every RegFunction
	/// and RegVar up to EndClass is added to that table, so the registrations must stay between
	/// those two calls. "New" is bound to the overloaded constructor callback, and "__tostring"
	/// reuses the shared tolua formatter instead of a wrapper of its own.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResManager.Asset), typeof(System.Object));
		L.RegFunction("CreateSprite", new LuaCSFunction(ResManager_AssetWrap.CreateSprite));
		L.RegFunction("Dispose", new LuaCSFunction(ResManager_AssetWrap.Dispose));
		L.RegFunction("New", new LuaCSFunction(ResManager_AssetWrap._CreateResManager_Asset));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("url", new LuaCSFunction(ResManager_AssetWrap.get_url), new LuaCSFunction(ResManager_AssetWrap.set_url));
		L.RegVar("type", new LuaCSFunction(ResManager_AssetWrap.get_type), new LuaCSFunction(ResManager_AssetWrap.set_type));
		L.RegVar("path", new LuaCSFunction(ResManager_AssetWrap.get_path), new LuaCSFunction(ResManager_AssetWrap.set_path));
		L.RegVar("sprites", new LuaCSFunction(ResManager_AssetWrap.get_sprites), new LuaCSFunction(ResManager_AssetWrap.set_sprites));
		L.RegVar("texture", new LuaCSFunction(ResManager_AssetWrap.get_texture), new LuaCSFunction(ResManager_AssetWrap.set_texture));
		L.RegVar("audioClip", new LuaCSFunction(ResManager_AssetWrap.get_audioClip), new LuaCSFunction(ResManager_AssetWrap.set_audioClip));
		L.RegVar("text", new LuaCSFunction(ResManager_AssetWrap.get_text), new LuaCSFunction(ResManager_AssetWrap.set_text));
		L.RegVar("bytes", new LuaCSFunction(ResManager_AssetWrap.get_bytes), new LuaCSFunction(ResManager_AssetWrap.set_bytes));
		L.RegVar("meshType", new LuaCSFunction(ResManager_AssetWrap.get_meshType), new LuaCSFunction(ResManager_AssetWrap.set_meshType));
		L.RegVar("textureReadonly", new LuaCSFunction(ResManager_AssetWrap.get_textureReadonly), new LuaCSFunction(ResManager_AssetWrap.set_textureReadonly));
		L.RegVar("warpMode", new LuaCSFunction(ResManager_AssetWrap.get_warpMode), new LuaCSFunction(ResManager_AssetWrap.set_warpMode));
		L.RegVar("useSearchPath", new LuaCSFunction(ResManager_AssetWrap.get_useSearchPath), new LuaCSFunction(ResManager_AssetWrap.set_useSearchPath));
		L.RegVar("cached", new LuaCSFunction(ResManager_AssetWrap.get_cached), new LuaCSFunction(ResManager_AssetWrap.set_cached));
		L.RegVar("sprite", new LuaCSFunction(ResManager_AssetWrap.get_sprite), new LuaCSFunction(ResManager_AssetWrap.set_sprite));
		// The setter slot is null, so pathName is read-only from Lua; only get_pathName is bound.
		L.RegVar("pathName", new LuaCSFunction(ResManager_AssetWrap.get_pathName), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback passed to native Lua code, which Mono
	/// AOT builds need for delegates handed across that boundary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResManager_Asset(IntPtr L)
	{
		try
		{
			// The argument count selects the overload: 0, 2, 3 and 4 each build an Asset, and any
			// other count reaches the throw at the end. Example: New(url, type) has count 2 and
			// builds an asset at StreamingAssets with useSearchPath false.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ResManager.Asset o = new ResManager.Asset();
				ToLua.PushObject(L, o);
				return 1;
			}
			if (count == 2)
			{
				string url = ToLua.CheckString(L, 1);
				ResManager.AssetType type = (ResManager.AssetType)ToLua.CheckObject(L, 2, typeof(ResManager.AssetType));
				// In the two-argument form the path is fixed to
				// ResManager.AssetPath.StreamingAssets, and useSearchPath is false, as in the
				// three-argument form.
				ResManager.Asset o = new ResManager.Asset(url, type, ResManager.AssetPath.StreamingAssets, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			if (count == 3)
			{
				string url = ToLua.CheckString(L, 1);
				ResManager.AssetType type = (ResManager.AssetType)ToLua.CheckObject(L, 2, typeof(ResManager.AssetType));
				ResManager.AssetPath assetPath = (ResManager.AssetPath)ToLua.CheckObject(L, 3, typeof(ResManager.AssetPath));
				// Same as the two-argument form, except the caller chooses the AssetPath;
				// useSearchPath is still false.
				ResManager.Asset o = new ResManager.Asset(url, type, assetPath, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			if (count == 4)
			{
				string url = ToLua.CheckString(L, 1);
				ResManager.AssetType type = (ResManager.AssetType)ToLua.CheckObject(L, 2, typeof(ResManager.AssetType));
				ResManager.AssetPath assetPath = (ResManager.AssetPath)ToLua.CheckObject(L, 3, typeof(ResManager.AssetPath));
				// luaL_checkboolean raises a Lua error if slot 4 is not a boolean, so only the
				// four-argument form can set useSearchPath to true.
				bool useSearchPath = LuaDLL.luaL_checkboolean(L, 4);
				ResManager.Asset o = new ResManager.Asset(url, type, assetPath, useSearchPath);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Reached with one argument or with more than four; it raises a Lua error naming the
			// constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResManager.Asset.New");
		}
		catch (Exception e)
		{
			// The catch turns any C# exception, including a failed argument check above, into a
			// Lua error, so no exception leaves the callback into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateSprite(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the asset itself, as passed by
			// asset:CreateSprite(v), and the Vector2 that is handed to Asset.CreateSprite.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject checks that slot 1 holds a ResManager.Asset before the cast, unlike the
			// property accessors below, which use ToObject.
			ResManager.Asset asset = (ResManager.Asset)ToLua.CheckObject<ResManager.Asset>(L, 1);
			UnityEngine.Vector2 vector = ToLua.ToVector2(L, 2);
			UnityEngine.Sprite o = asset.CreateSprite(vector);
			// The new Sprite is pushed and the callback returns 1, the number of results Lua
			// receives.
			ToLua.PushSealed<UnityEngine.Sprite>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		try
		{
			// Only the asset is taken; Dispose pushes nothing, so the callback returns 0.
			ToLua.CheckArgsCount(L, 1);
			ResManager.Asset asset = (ResManager.Asset)ToLua.CheckObject<ResManager.Asset>(L, 1);
			asset.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_url(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the receiver, which is still null
		// if Lua indexed a nil value, to toluaL_exception along with the nil-index message.
		object obj = null;
		try
		{
			// ToObject does not type-check slot 1; if Lua passed nil, asset is null and reading
			// url throws, and the catch reports that error.
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			string s = asset.url;
			LuaDLL.lua_pushstring(L, s);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			ResManager.AssetType type = asset.type;
			// The enum is pushed through ToLua.Push, and set_type reads the same type back with
			// CheckObject.
			ToLua.Push(L, type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_path(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			ResManager.AssetPath path = asset.path;
			// The AssetPath enum is pushed the same way as type; set_path reads it back through
			// CheckObject.
			ToLua.Push(L, path);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> sprites = asset.sprites;
			// The getter returns the asset's own dictionary field, so Lua gets the current value
			// of sprites.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>>(L, sprites);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			UnityEngine.Texture2D texture = asset.texture;
			// Texture2D goes through PushSealed, as do AudioClip and Sprite in the getters below.
			ToLua.PushSealed<UnityEngine.Texture2D>(L, texture);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audioClip(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			UnityEngine.AudioClip audioClip = asset.audioClip;
			ToLua.PushSealed<UnityEngine.AudioClip>(L, audioClip);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index audioClip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_text(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			string text = asset.text;
			// Strings are pushed directly with lua_pushstring, as in get_url and get_pathName.
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bytes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			byte[] bytes = asset.bytes;
			// The byte array goes through ToLua.Push; set_bytes reads its value with
			// CheckByteBuffer.
			ToLua.Push(L, bytes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bytes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_meshType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			UnityEngine.SpriteMeshType meshType = asset.meshType;
			// SpriteMeshType is a Unity enum and is pushed through ToLua.Push like the ResManager
			// enums.
			ToLua.Push(L, meshType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textureReadonly(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			bool textureReadonly = asset.textureReadonly;
			// Boolean fields are pushed with lua_pushboolean; textureReadonly, useSearchPath and
			// cached all use this form.
			LuaDLL.lua_pushboolean(L, textureReadonly);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureReadonly on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_warpMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			UnityEngine.TextureWrapMode warpMode = asset.warpMode;
			// The field is spelled warpMode on Asset and in Register, and its type is
			// UnityEngine.TextureWrapMode.
			ToLua.Push(L, warpMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index warpMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useSearchPath(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			bool useSearchPath = asset.useSearchPath;
			// Returns the flag as set by the four-argument constructor or by set_useSearchPath.
			LuaDLL.lua_pushboolean(L, useSearchPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useSearchPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cached(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			bool cached = asset.cached;
			// cached is read from the asset as stored; this getter does not change it.
			LuaDLL.lua_pushboolean(L, cached);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cached on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			UnityEngine.Sprite sprite = asset.sprite;
			ToLua.PushSealed<UnityEngine.Sprite>(L, sprite);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pathName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// pathName has no setter; this getter is its only binding.
			string pathName = asset.pathName;
			LuaDLL.lua_pushstring(L, pathName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathName on a nil value");
		}
	}

	/// <summary>
	/// Setters share one pattern: the receiver comes from slot 1 without a type check, the value
	/// from slot 2 with a checked read, then the field is assigned and 0 is returned because
	/// nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_url(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// CheckString reads slot 2 as a string, and a value it cannot accept raises an error
			// that the catch reports.
			string url = ToLua.CheckString(L, 2);
			asset.url = url;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// CheckObject checks slot 2 against the enum type before the cast, so a value of the
			// wrong type fails inside the try, not at the assignment.
			ResManager.AssetType assetType = (ResManager.AssetType)ToLua.CheckObject(L, 2, typeof(ResManager.AssetType));
			asset.type = assetType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_path(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Same checked read as set_type, here for ResManager.AssetPath.
			ResManager.AssetPath path = (ResManager.AssetPath)ToLua.CheckObject(L, 2, typeof(ResManager.AssetPath));
			asset.path = path;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Slot 2 must hold the exact Dictionary<string, Sprite> type that CheckObject is
			// given; the assignment replaces the asset's whole dictionary.
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> sprites = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			asset.sprites = sprites;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texture(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// A Texture2D is required in slot 2; other Unity objects fail the check before
			// assignment.
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			asset.texture = texture;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_audioClip(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Slot 2 is checked against UnityEngine.AudioClip before the cast.
			UnityEngine.AudioClip audioClip = (UnityEngine.AudioClip)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioClip));
			asset.audioClip = audioClip;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index audioClip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_text(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Same string read as set_url, assigned to text.
			string text = ToLua.CheckString(L, 2);
			asset.text = text;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bytes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// CheckByteBuffer reads slot 2 as a byte array for the bytes field.
			byte[] bytes = ToLua.CheckByteBuffer(L, 2);
			asset.bytes = bytes;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bytes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_meshType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// The Unity enum SpriteMeshType is checked through CheckObject, as the ResManager
			// enums are.
			UnityEngine.SpriteMeshType meshType = (UnityEngine.SpriteMeshType)ToLua.CheckObject(L, 2, typeof(UnityEngine.SpriteMeshType));
			asset.meshType = meshType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index meshType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textureReadonly(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// luaL_checkboolean requires a boolean in slot 2; the same check is used by
			// set_useSearchPath and set_cached.
			bool textureReadonly = LuaDLL.luaL_checkboolean(L, 2);
			asset.textureReadonly = textureReadonly;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureReadonly on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_warpMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Slot 2 is checked against UnityEngine.TextureWrapMode before assignment to warpMode.
			UnityEngine.TextureWrapMode warpMode = (UnityEngine.TextureWrapMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.TextureWrapMode));
			asset.warpMode = warpMode;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index warpMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useSearchPath(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Changes only the flag on the asset; the asset's path and url are left unchanged.
			bool useSearchPath = LuaDLL.luaL_checkboolean(L, 2);
			asset.useSearchPath = useSearchPath;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useSearchPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cached(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Sets the cached flag that get_cached returns.
			bool cached = LuaDLL.luaL_checkboolean(L, 2);
			asset.cached = cached;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cached on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprite(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResManager.Asset asset = (ResManager.Asset)obj;
			// Slot 2 is checked against UnityEngine.Sprite; this replaces the single sprite field
			// and leaves the sprites dictionary unchanged.
			UnityEngine.Sprite sprite = (UnityEngine.Sprite)ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			asset.sprite = sprite;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprite on a nil value");
		}
	}
}
