/// <summary>
/// Publishes the PERMISSION enum to Lua as a table of named values plus an IntToEnum converter. It
/// also tells ToLua's generic stack code how to check and push that enum. Register opens an enum
/// table, binds a getter callback for each listed member, closes the table, and only then installs
/// the CheckType and Push delegates. Each getter pushes one fixed PERMISSION value and returns 1.
/// IntToEnum is the route from a plain Lua number back to a PERMISSION value.
/// </summary>
public class PERMISSIONWrap {
    public PERMISSIONWrap() {

    }

    /// <summary>
    /// Each RegVar pairs a Lua-visible name with a getter and a null setter, so Lua reads these
    /// members but nothing here lets it assign them. The string passed to RegVar is the name
    /// scripts use. Changing one breaks any script that reads it, even if the C# member keeps its
    /// name.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        L.BeginEnum(typeof(PERMISSION));
        L.RegVar("kReadCalendar", _get_kReadCalendar, null);
        L.RegVar("kWriteCalendar", _get_kWriteCalendar, null);
        L.RegVar("kCamera", _get_kCamera, null);
        L.RegVar("kReadContacts", _get_kReadContacts, null);
        L.RegVar("kWriteContacts", _get_kWriteContacts, null);
        L.RegVar("kGetAccounts", _get_kGetAccounts, null);
        L.RegVar("kAccessFineLocation", _get_kAccessFineLocation, null);
        L.RegVar("kAccessCoraseLocation", _get_kAccessCoraseLocation, null);
        L.RegVar("kRecordAudio", _get_kRecordAudio, null);
        L.RegVar("kReadPhoneState", _get_kReadPhoneState, null);
        L.RegVar("kCallPhone", _get_kCallPhone, null);
        L.RegVar("kReadCallLog", _get_kReadCallLog, null);
        L.RegVar("kWriteCallLog", _get_kWriteCallLog, null);
        L.RegVar("kAddVoicemail", _get_kAddVoicemail, null);
        L.RegVar("kUseSIP", _get_kUseSIP, null);
        L.RegVar("kProcessOutgoingCalls", _get_kProcessOutgoingCalls, null);
        L.RegVar("kBodySensors", _get_kBodySensors, null);
        L.RegVar("kSendSMS", _get_kSendSMS, null);
        L.RegVar("kReadSMS", _get_kReadSMS, null);
        L.RegVar("kReceiveSMS", _get_kReceiveSMS, null);
        L.RegVar("kReceiveWapPush", _get_kReceiveWapPush, null);
        L.RegVar("kReceiveMMS", _get_kReceiveMMS, null);
        L.RegVar("kReadExternalStorage", _get_kReadExternalStorage, null);
        L.RegVar("kWriteExternalStorage", _get_kWriteExternalStorage, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These two assignments come after EndEnum and set the delegates that ToLua's generic
        // TypeTraits and StackTraits consult for PERMISSION. Generic checks and pushes of this
        // enum then go through CheckType and Push below.
        LuaInterface.TypeTraits<PERMISSION>.Check = CheckType;
        LuaInterface.StackTraits<PERMISSION>.Push = Push;
    }

    /// <summary>
    /// Pushes a PERMISSION through ToLua's general Push, so generic code can reach it via
    /// StackTraits&lt;PERMISSION&gt;.Push without knowing the concrete type.
    /// </summary>
    static void Push(System.IntPtr L, PERMISSION arg) {
        LuaInterface.ToLua.Push(L, arg);
    }

    /// <summary>
    /// Reports whether stack slot pos holds a value ToLua accepts as a PERMISSION, by passing
    /// typeof(PERMISSION) to its enum type check.
    /// </summary>
    static bool CheckType(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(PERMISSION), L, pos);
    }

    /// <summary>
    /// Every getter from here to IntToEnum has the same two-step shape: push one constant member,
    /// then return 1 for that single result. None of them reads any argument from the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReadCalendar(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReadCalendar);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kWriteCalendar(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kWriteCalendar);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kCamera(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kCamera);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReadContacts(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReadContacts);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kWriteContacts(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kWriteContacts);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kGetAccounts(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kGetAccounts);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kAccessFineLocation(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kAccessFineLocation);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kAccessCoraseLocation(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kAccessCoraseLocation);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kRecordAudio(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kRecordAudio);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReadPhoneState(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReadPhoneState);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kCallPhone(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kCallPhone);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReadCallLog(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReadCallLog);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kWriteCallLog(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kWriteCallLog);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kAddVoicemail(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kAddVoicemail);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kUseSIP(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kUseSIP);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kProcessOutgoingCalls(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kProcessOutgoingCalls);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kBodySensors(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kBodySensors);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kSendSMS(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kSendSMS);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReadSMS(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReadSMS);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReceiveSMS(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReceiveSMS);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReceiveWapPush(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReceiveWapPush);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReceiveMMS(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReceiveMMS);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kReadExternalStorage(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kReadExternalStorage);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _get_kWriteExternalStorage(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, PERMISSION.kWriteExternalStorage);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L) {
        // lua_tonumber reads slot 1 as a double, and the cast to int drops the fraction toward
        // zero, so 3.9 gives 3 and -2.5 gives -2. A slot that is not a number reads as 0.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        // The enum cast checks no range, so any integer becomes a PERMISSION. One that matches no
        // named member passes through unchanged.
        PERMISSION o = (PERMISSION)arg0;
        // Returning 1 hands the converted value back, so PERMISSION.IntToEnum(2) yields the
        // PERMISSION whose underlying value is 2.
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
