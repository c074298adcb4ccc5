/*
 * Exposes the ResManager MonoBehaviour to Lua through the ToLua binding layer, so Lua scripts can
 * load, look up and dispose assets and read or change the manager's settings. Register builds the
 * Lua class table, and each static callback below reads its arguments off the Lua stack by
 * position. Overloaded methods choose a C# overload by counting the stack, with the instance at
 * index 1, and fill any omitted trailing arguments with fixed defaults. Every callback returns how
 * many values it pushed, and turns any managed exception into a Lua error instead of letting it
 * reach native code.
 */
using System;
using LuaInterface;

public class ResManagerWrap
{
    /// <summary>
    /// Must be called while the Lua state is open, and every RegFunction and RegVar has to sit
    /// between BeginClass and EndClass so that it lands in the ResManager class table rather than
    /// an outer one.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Passing MonoBehaviour as the base type links this class to that type's binding, so Lua
        // lookups that miss here can go on to members registered for the base.
        L.BeginClass(typeof(ResManager), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("IsInited", IsInited);
        L.RegFunction("LoadGroup", LoadGroup);
        L.RegFunction("LoadAsset", LoadAsset);
        L.RegFunction("GetAsset", GetAsset);
        L.RegFunction("DisposeAsset", DisposeAsset);
        L.RegFunction("RemoveAssetDontDispose", RemoveAssetDontDispose);
        L.RegFunction("RemoveFailedAsset", RemoveFailedAsset);
        L.RegFunction("ClearFailedAssets", ClearFailedAssets);
        L.RegFunction("DisposeAll", DisposeAll);
        L.RegFunction("ReverseBytes", ReverseBytes);
        L.RegFunction("LoadSpriteFromStreamingAsset", LoadSpriteFromStreamingAsset);
        L.RegFunction("LoadTexture2DFromStreamingAsset", LoadTexture2DFromStreamingAsset);
        // The __eq and __tostring metamethods make Lua's == and tostring on ResManager values run
        // C# code rather than compare or print raw userdata.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // A getter with a setter gives a read-write field in Lua; the entries below that pass null
        // as the setter are read-only.
        L.RegVar("searchPath", get_searchPath, set_searchPath);
        L.RegVar("disposeAssetsOnSceneLoad", get_disposeAssetsOnSceneLoad, set_disposeAssetsOnSceneLoad);
        L.RegVar("priorityLoadEncrypted", get_priorityLoadEncrypted, set_priorityLoadEncrypted);
        L.RegVar("maxLoadingCount", get_maxLoadingCount, set_maxLoadingCount);
        L.RegVar("debug", get_debug, set_debug);
        // These four are static, so their getters ignore any receiver and read the class-wide
        // value directly.
        L.RegVar("streamingAssetPath", get_streamingAssetPath, null);
        L.RegVar("persistentDataPath", get_persistentDataPath, null);
        L.RegVar("temporaryCachePath", get_temporaryCachePath, null);
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the method as a callback that native Lua code may call directly, which
    /// ahead-of-time compiled platforms need in order to build a native entry point for it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsInited(IntPtr L)
    {
        try
        {
            // IsInited is static and takes exactly zero arguments, so Lua must call it with a dot;
            // calling it with a colon pushes the receiver, the count becomes 1, and the check
            // raises an error.
            ToLua.CheckArgsCount(L, 0);
            bool result = ResManager.IsInited();
            LuaDLL.lua_pushboolean(L, result);
            // A return value of 1 tells Lua that one result, the boolean, sits on top of the
            // stack.
            return 1;
        }
        catch (Exception e)
        {
            // Raises the exception as a Lua error, so a failure inside ResManager shows up as a
            // script error rather than unwinding through native frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LoadGroup(IntPtr L)
    {
        try
        {
            // The count includes the instance, so a Lua call such as mgr:LoadGroup(list, done)
            // gives 3, and adding a progress callback gives 4.
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                // CheckObjectArray raises a Lua error if index 2 cannot be converted to an array
                // of Asset, so an invalid list never reaches LoadGroup.
                ResManager.Asset[] assets = ToLua.CheckObjectArray<ResManager.Asset>(L, 2);
                Action<ResManager.Asset[]> onFinish = (Action<ResManager.Asset[]>)ToLua.CheckDelegate<Action<ResManager.Asset[]>>(L, 3);
                // With three arguments there is no progress callback, so null is passed in its
                // place and only onFinish is given.
                obj.LoadGroup(assets, onFinish, null);
                return 0;
            }
            else if (count == 4)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                ResManager.Asset[] assets = ToLua.CheckObjectArray<ResManager.Asset>(L, 2);
                Action<ResManager.Asset[]> onFinish = (Action<ResManager.Asset[]>)ToLua.CheckDelegate<Action<ResManager.Asset[]>>(L, 3);
                // The progress callback receives the same asset array together with a float; this
                // wrapper does not fix what range that float covers.
                Action<ResManager.Asset[], float> onLoading = (Action<ResManager.Asset[], float>)ToLua.CheckDelegate<Action<ResManager.Asset[], float>>(L, 4);
                obj.LoadGroup(assets, onFinish, onLoading);
                return 0;
            }
            else
            {
                // Any other count, such as a bare mgr:LoadGroup(list), is rejected here with a Lua
                // error instead of guessing defaults.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.LoadGroup");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LoadAsset(IntPtr L)
    {
        try
        {
            // Dispatches the same way as LoadGroup: 3 means instance, asset and success callback,
            // while 4 also supplies a failure callback.
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                ResManager.Asset asset = (ResManager.Asset)ToLua.CheckObject<ResManager.Asset>(L, 2);
                Action<ResManager.Asset> onFinish = (Action<ResManager.Asset>)ToLua.CheckDelegate<Action<ResManager.Asset>>(L, 3);
                // Three arguments give no failure callback, so null is passed and ResManager
                // itself decides what happens when the load fails.
                obj.LoadAsset(asset, onFinish, null);
                return 0;
            }
            else if (count == 4)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                ResManager.Asset asset = (ResManager.Asset)ToLua.CheckObject<ResManager.Asset>(L, 2);
                Action<ResManager.Asset> onFinish = (Action<ResManager.Asset>)ToLua.CheckDelegate<Action<ResManager.Asset>>(L, 3);
                Action<ResManager.Asset> onFailed = (Action<ResManager.Asset>)ToLua.CheckDelegate<Action<ResManager.Asset>>(L, 4);
                obj.LoadAsset(asset, onFinish, onFailed);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.LoadAsset");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetAsset(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Two arguments (instance and name) use StreamingAssets as the location; for example
            // mgr:GetAsset("ui") behaves like mgr:GetAsset("ui", AssetPath.StreamingAssets).
            if (count == 2)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                ResManager.Asset result = obj.GetAsset(name, ResManager.AssetPath.StreamingAssets);
                // PushObject pushes the returned Asset, which reaches Lua as nil when the lookup
                // gives null, so Lua callers should test the result.
                ToLua.PushObject(L, result);
                return 1;
            }
            else if (count == 3)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                // The path comes as a boxed enum value and must be a ResManager.AssetPath; a plain
                // Lua number or any other type raises an error from CheckObject.
                ResManager.AssetPath path = (ResManager.AssetPath)ToLua.CheckObject(L, 3, typeof(ResManager.AssetPath));
                ResManager.Asset result = obj.GetAsset(name, path);
                ToLua.PushObject(L, result);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.GetAsset");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DisposeAsset(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Every two-argument overload has the same count, so the type at index 2 decides,
            // tested in this order: Asset, then string, then Sprite, then Texture. If none match,
            // control reaches the final throw.
            if (count == 2 && TypeChecker.CheckTypes<ResManager.Asset>(L, 2))
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                // ToObject without a check is enough here because CheckTypes has already confirmed
                // the type at index 2, so the cast cannot fail for this branch.
                ResManager.Asset asset = (ResManager.Asset)ToLua.ToObject(L, 2);
                obj.DisposeAsset(asset);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.ToString(L, 2);
                // A bare name uses the StreamingAssets location, the same default that GetAsset
                // and RemoveAssetDontDispose use in their two-argument forms.
                obj.DisposeAsset(name, ResManager.AssetPath.StreamingAssets);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Sprite>(L, 2))
            {
                // Sprite and Texture objects go to their own DisposeAsset overloads, so Lua can
                // release a loaded sprite or texture without knowing the name it was loaded under.
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                UnityEngine.Sprite sprite = (UnityEngine.Sprite)ToLua.ToObject(L, 2);
                obj.DisposeAsset(sprite);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Texture>(L, 2))
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                UnityEngine.Texture texture = (UnityEngine.Texture)ToLua.ToObject(L, 2);
                obj.DisposeAsset(texture);
                return 0;
            }
            else if (count == 3)
            {
                // Three arguments always mean name plus explicit location; here CheckString raises
                // an error if index 2 is not a string, unlike the two-argument branches.
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                ResManager.AssetPath path = (ResManager.AssetPath)ToLua.CheckObject(L, 3, typeof(ResManager.AssetPath));
                obj.DisposeAsset(name, path);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.DisposeAsset");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RemoveAssetDontDispose(IntPtr L)
    {
        try
        {
            // Same count-based choice as GetAsset: two arguments use the StreamingAssets location,
            // three take it from index 3.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                // RemoveAssetDontDispose goes through the same name-and-location pair as
                // DisposeAsset, so callers must use the same location the asset was loaded with.
                obj.RemoveAssetDontDispose(name, ResManager.AssetPath.StreamingAssets);
                return 0;
            }
            else if (count == 3)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                ResManager.AssetPath path = (ResManager.AssetPath)ToLua.CheckObject(L, 3, typeof(ResManager.AssetPath));
                obj.RemoveAssetDontDispose(name, path);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.RemoveAssetDontDispose");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RemoveFailedAsset(IntPtr L)
    {
        try
        {
            // Unlike the other lookups by name, this one has no default location: exactly
            // instance, name and path are required, or a Lua error is raised.
            ToLua.CheckArgsCount(L, 3);
            ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
            string name = ToLua.CheckString(L, 2);
            ResManager.AssetPath path = (ResManager.AssetPath)ToLua.CheckObject(L, 3, typeof(ResManager.AssetPath));
            obj.RemoveFailedAsset(name, path);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearFailedAssets(IntPtr L)
    {
        try
        {
            // The count of 1 is only the instance, so this must be called with a colon, as in
            // mgr:ClearFailedAssets().
            ToLua.CheckArgsCount(L, 1);
            ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
            obj.ClearFailedAssets();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DisposeAll(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // With only the instance present, destroyPrefab defaults to false, so mgr:DisposeAll()
            // is the same as mgr:DisposeAll(false).
            if (count == 1)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                obj.DisposeAll(false);
                return 0;
            }
            else if (count == 2)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                // luaL_checkboolean rejects anything that is not a Lua boolean, so passing nil or
                // 0 here raises an error rather than being treated as false.
                bool destroyPrefab = LuaDLL.luaL_checkboolean(L, 2);
                obj.DisposeAll(destroyPrefab);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.DisposeAll");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ReverseBytes(IntPtr L)
    {
        try
        {
            // ReverseBytes is static, so exactly one argument, the byte buffer, is expected and
            // Lua must call it with a dot.
            ToLua.CheckArgsCount(L, 1);
            // CheckByteBuffer turns the Lua argument at index 1 into a managed byte array, and
            // raises an error if it cannot.
            byte[] bytes = ToLua.CheckByteBuffer(L, 1);
            byte[] result = ResManager.ReverseBytes(bytes);
            // The cast to Array picks the array overload of Push, so the result goes back to Lua
            // through that path as a single value.
            ToLua.Push(L, (Array)result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LoadSpriteFromStreamingAsset(IntPtr L)
    {
        try
        {
            // Supports four to eight arguments; each step up supplies one more trailing parameter,
            // and the ones left out take fixed defaults.
            int count = LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Sprite> onFinish = (Action<UnityEngine.Sprite>)ToLua.CheckDelegate<Action<UnityEngine.Sprite>>(L, 3);
                // ToVector2 reads index 4 without the strict check used for the other arguments;
                // the result is passed on as the sprite's default size.
                UnityEngine.Vector2 defautSize = ToLua.ToVector2(L, 4);
                // Four arguments give optimizeForUI true, onFailed null, isStreamingResource true
                // and FullRect mesh type; for example mgr:LoadSpriteFromStreamingAsset("icon", cb,
                // size) loads with exactly those values.
                obj.LoadSpriteFromStreamingAsset(name, onFinish, defautSize, true, null, true, UnityEngine.SpriteMeshType.FullRect);
                return 0;
            }
            else if (count == 5)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Sprite> onFinish = (Action<UnityEngine.Sprite>)ToLua.CheckDelegate<Action<UnityEngine.Sprite>>(L, 3);
                UnityEngine.Vector2 defautSize = ToLua.ToVector2(L, 4);
                bool optimizeForUI = LuaDLL.luaL_checkboolean(L, 5);
                // Five arguments let Lua change only optimizeForUI; failure callback, streaming
                // flag and mesh type stay at null, true and FullRect.
                obj.LoadSpriteFromStreamingAsset(name, onFinish, defautSize, optimizeForUI, null, true, UnityEngine.SpriteMeshType.FullRect);
                return 0;
            }
            else if (count == 6)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Sprite> onFinish = (Action<UnityEngine.Sprite>)ToLua.CheckDelegate<Action<UnityEngine.Sprite>>(L, 3);
                UnityEngine.Vector2 defautSize = ToLua.ToVector2(L, 4);
                bool optimizeForUI = LuaDLL.luaL_checkboolean(L, 5);
                // The failure callback takes a string, unlike the success callback, which takes
                // the Sprite.
                Action<string> onFailed = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 6);
                obj.LoadSpriteFromStreamingAsset(name, onFinish, defautSize, optimizeForUI, onFailed, true, UnityEngine.SpriteMeshType.FullRect);
                return 0;
            }
            else if (count == 7)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Sprite> onFinish = (Action<UnityEngine.Sprite>)ToLua.CheckDelegate<Action<UnityEngine.Sprite>>(L, 3);
                UnityEngine.Vector2 defautSize = ToLua.ToVector2(L, 4);
                bool optimizeForUI = LuaDLL.luaL_checkboolean(L, 5);
                Action<string> onFailed = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 6);
                // Seven arguments also set isStreamingResource, leaving only the mesh type at its
                // FullRect default.
                bool isStreamingResource = LuaDLL.luaL_checkboolean(L, 7);
                obj.LoadSpriteFromStreamingAsset(name, onFinish, defautSize, optimizeForUI, onFailed, isStreamingResource, UnityEngine.SpriteMeshType.FullRect);
                return 0;
            }
            else if (count == 8)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Sprite> onFinish = (Action<UnityEngine.Sprite>)ToLua.CheckDelegate<Action<UnityEngine.Sprite>>(L, 3);
                UnityEngine.Vector2 defautSize = ToLua.ToVector2(L, 4);
                bool optimizeForUI = LuaDLL.luaL_checkboolean(L, 5);
                Action<string> onFailed = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 6);
                bool isStreamingResource = LuaDLL.luaL_checkboolean(L, 7);
                // The mesh type must come as a boxed SpriteMeshType enum; a plain number at index
                // 8 raises an error from CheckObject.
                UnityEngine.SpriteMeshType spriteMeshType = (UnityEngine.SpriteMeshType)ToLua.CheckObject(L, 8, typeof(UnityEngine.SpriteMeshType));
                obj.LoadSpriteFromStreamingAsset(name, onFinish, defautSize, optimizeForUI, onFailed, isStreamingResource, spriteMeshType);
                return 0;
            }
            else
            {
                // Calls with fewer than four or more than eight arguments land here, so the name,
                // callback and default size are always required.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.LoadSpriteFromStreamingAsset");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LoadTexture2DFromStreamingAsset(IntPtr L)
    {
        try
        {
            // Accepts three to seven arguments; the parameters left out default to readable true,
            // optimizeForUI true, onFailed null and isStreamingResource true.
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Texture2D> onFinish = (Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 3);
                // With three arguments, mgr:LoadTexture2DFromStreamingAsset("bg", cb) passes true,
                // true, null, true for the four trailing parameters.
                obj.LoadTexture2DFromStreamingAsset(name, onFinish, true, true, null, true);
                return 0;
            }
            else if (count == 4)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Texture2D> onFinish = (Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 3);
                bool readable = LuaDLL.luaL_checkboolean(L, 4);
                // Four arguments change only readable; the rest stay at true, null and true.
                obj.LoadTexture2DFromStreamingAsset(name, onFinish, readable, true, null, true);
                return 0;
            }
            else if (count == 5)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Texture2D> onFinish = (Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 3);
                bool readable = LuaDLL.luaL_checkboolean(L, 4);
                bool optimizeForUI = LuaDLL.luaL_checkboolean(L, 5);
                obj.LoadTexture2DFromStreamingAsset(name, onFinish, readable, optimizeForUI, null, true);
                return 0;
            }
            else if (count == 6)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Texture2D> onFinish = (Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 3);
                bool readable = LuaDLL.luaL_checkboolean(L, 4);
                bool optimizeForUI = LuaDLL.luaL_checkboolean(L, 5);
                Action<string> onFailed = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 6);
                // Six arguments add the string failure callback while isStreamingResource remains
                // true.
                obj.LoadTexture2DFromStreamingAsset(name, onFinish, readable, optimizeForUI, onFailed, true);
                return 0;
            }
            else if (count == 7)
            {
                ResManager obj = (ResManager)ToLua.CheckObject<ResManager>(L, 1);
                string name = ToLua.CheckString(L, 2);
                Action<UnityEngine.Texture2D> onFinish = (Action<UnityEngine.Texture2D>)ToLua.CheckDelegate<Action<UnityEngine.Texture2D>>(L, 3);
                bool readable = LuaDLL.luaL_checkboolean(L, 4);
                bool optimizeForUI = LuaDLL.luaL_checkboolean(L, 5);
                Action<string> onFailed = (Action<string>)ToLua.CheckDelegate<Action<string>>(L, 6);
                bool isStreamingResource = LuaDLL.luaL_checkboolean(L, 7);
                // Only the seven-argument form lets Lua choose isStreamingResource; every shorter
                // form passes true.
                obj.LoadTexture2DFromStreamingAsset(name, onFinish, readable, optimizeForUI, onFailed, isStreamingResource);
                return 0;
            }
            else
            {
                // Calls with fewer than three or more than seven arguments end here with a Lua
                // error.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: ResManager.LoadTexture2DFromStreamingAsset");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            // Lua calls __eq with both operands, so exactly two values are expected.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Compares through UnityEngine.Object's == operator rather than reference equality, so
            // Unity's overloaded comparison decides the result, including how it treats destroyed
            // objects against null.
            bool result = left == right;
            // The boolean pushed here becomes the result of the Lua == expression.
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_searchPath(IntPtr L)
    {
        // o is declared outside the try so the catch block can still pass it on, even when the
        // failure came after it was read.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            string ret = obj.searchPath;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Besides the exception, the receiver and a message naming the property are handed to
            // ToLua, so the error can mention searchPath when the receiver is nil.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index searchPath on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_disposeAssetsOnSceneLoad(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            // Instance getters read from the object at index 1, which Lua passes as the receiver
            // when indexing the field.
            bool ret = obj.disposeAssetsOnSceneLoad;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeAssetsOnSceneLoad on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_priorityLoadEncrypted(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            bool ret = obj.priorityLoadEncrypted;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index priorityLoadEncrypted on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_maxLoadingCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            int ret = obj.maxLoadingCount;
            // Pushed as a Lua integer, so Lua sees a whole number for maxLoadingCount.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoadingCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_debug(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            bool ret = obj.debug;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index debug on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_streamingAssetPath(IntPtr L)
    {
        try
        {
            // Static getter: no receiver is read from the stack, and the current value is pushed
            // as a string.
            LuaDLL.lua_pushstring(L, ResManager.streamingAssetPath);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_persistentDataPath(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, ResManager.persistentDataPath);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_temporaryCachePath(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, ResManager.temporaryCachePath);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        try
        {
            // The cast selects the UnityEngine.Object overload of Push, so the shared instance
            // reaches Lua through the same path as other Unity objects.
            ToLua.Push(L, (UnityEngine.Object)ResManager.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_searchPath(IntPtr L)
    {
        object o = null;

        try
        {
            // Setters take the receiver at index 1 and the new value at index 2, which is the
            // order Lua uses for an assignment like mgr.searchPath = "x".
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            // CheckString raises an error unless index 2 can be read as a string, so the field is
            // never assigned with a value of the wrong type.
            string value = ToLua.CheckString(L, 2);
            obj.searchPath = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index searchPath on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_disposeAssetsOnSceneLoad(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            // Only a real Lua boolean is accepted; assigning nil or a number to
            // disposeAssetsOnSceneLoad raises an error and leaves the field unchanged.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.disposeAssetsOnSceneLoad = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index disposeAssetsOnSceneLoad on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_priorityLoadEncrypted(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.priorityLoadEncrypted = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index priorityLoadEncrypted on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_maxLoadingCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            // Lua numbers come in as doubles and the int cast drops any fraction toward zero, so
            // assigning 3.9 stores 3 and assigning -1.5 stores -1.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.maxLoadingCount = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLoadingCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_debug(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            ResManager obj = (ResManager)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            // As with the other boolean setters, the field changes only after the value has passed
            // the type check, so a bad argument leaves debug as it was.
            obj.debug = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index debug on a nil value");
        }
    }
}
