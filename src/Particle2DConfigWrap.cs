/*
 * Exposes each field of a Particle2DConfig object to Lua scripts through ToLua, so Lua code can
 * create a config and read or write its settings. Register builds a Lua class table with a
 * zero-argument constructor, a tostring handler and one getter/setter pair per field. Each getter
 * reads the instance from Lua stack slot 1, pushes the field's value and returns 1. Each setter
 * reads the instance from slot 1 and the new value from slot 2, converts and checks that value,
 * assigns it and returns 0. No state is kept in this class between calls, every callback catches
 * exceptions and hands them to toluaL_exception, and Register has to run on a LuaState before
 * scripts can use New or any field.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static members and keeps no state of its own, so the callbacks below can run in any
/// order, against any Particle2DConfig instance the Lua side holds.
/// </summary>
public class Particle2DConfigWrap
{
	/// <summary>
	/// Call once per LuaState before scripts touch Particle2DConfig. The RegFunction and RegVar
	/// calls are bracketed by BeginClass and EndClass, so a new entry belongs between those two
	/// calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type given here is System.Object, and the third argument is passed as null.
		L.BeginClass(typeof(Particle2DConfig), typeof(System.Object), null);
		// Lua builds an instance with Particle2DConfig.New(). The callback rejects any argument at
		// all, so New(x) raises an error instead of ignoring x.
		L.RegFunction("New", _CreateParticle2DConfig);
		// Routes Lua's tostring on an instance to ToLua's shared op_ToString helper rather than to
		// a handler in this file.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar string is the key scripts index with, paired with the getter run on read and
		// the setter run on assignment. Scripts never see the C# method names, so changing a
		// string here renames the field for every Lua caller.
		L.RegVar("sprite", get_sprite, set_sprite);
		L.RegVar("texture", get_texture, set_texture);
		// emitterType holds an enum nested in Particle2D, so its accessors use ToLua's object push
		// and check calls instead of the number calls the float fields use.
		L.RegVar("emitterType", get_emitterType, set_emitterType);
		// maxParticles is the only int field; its setter truncates whatever Lua number it is given
		// to an integer.
		L.RegVar("maxParticles", get_maxParticles, set_maxParticles);
		L.RegVar("emitterXVariance", get_emitterXVariance, set_emitterXVariance);
		L.RegVar("emitterYVariance", get_emitterYVariance, set_emitterYVariance);
		L.RegVar("defaultDuration", get_defaultDuration, set_defaultDuration);
		// Scripts must index with exactly this key, spelled as registered here, to reach the bool
		// behind it.
		L.RegVar("isLooop", get_isLooop, set_isLooop);
		L.RegVar("lifespan", get_lifespan, set_lifespan);
		L.RegVar("lifespanVariance", get_lifespanVariance, set_lifespanVariance);
		L.RegVar("startSize", get_startSize, set_startSize);
		L.RegVar("startSizeVariance", get_startSizeVariance, set_startSizeVariance);
		L.RegVar("endSize", get_endSize, set_endSize);
		L.RegVar("endSizeVariance", get_endSizeVariance, set_endSizeVariance);
		L.RegVar("emitAngle", get_emitAngle, set_emitAngle);
		L.RegVar("emitAngleVariance", get_emitAngleVariance, set_emitAngleVariance);
		L.RegVar("startRotation", get_startRotation, set_startRotation);
		L.RegVar("startRotationVariance", get_startRotationVariance, set_startRotationVariance);
		// enableEndRotation and enableLifeColor are plain bools. This wrapper sets them
		// independently of endRotation and lifeColors and does not link the values in any way.
		L.RegVar("enableEndRotation", get_enableEndRotation, set_enableEndRotation);
		L.RegVar("endRotation", get_endRotation, set_endRotation);
		L.RegVar("endRotationVariance", get_endRotationVariance, set_endRotationVariance);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("speedVariance", get_speedVariance, set_speedVariance);
		L.RegVar("gravityX", get_gravityX, set_gravityX);
		L.RegVar("gravityY", get_gravityY, set_gravityY);
		L.RegVar("radialAcceleration", get_radialAcceleration, set_radialAcceleration);
		L.RegVar("radialAccelerationVariance", get_radialAccelerationVariance, set_radialAccelerationVariance);
		L.RegVar("tangentialAcceleration", get_tangentialAcceleration, set_tangentialAcceleration);
		L.RegVar("tangentialAccelerationVariance", get_tangentialAccelerationVariance, set_tangentialAccelerationVariance);
		L.RegVar("maxRadius", get_maxRadius, set_maxRadius);
		L.RegVar("maxRadiusVariance", get_maxRadiusVariance, set_maxRadiusVariance);
		L.RegVar("minRadius", get_minRadius, set_minRadius);
		L.RegVar("minRadiusVariance", get_minRadiusVariance, set_minRadiusVariance);
		L.RegVar("rotatePerSecond", get_rotatePerSecond, set_rotatePerSecond);
		L.RegVar("rotatePerSecondVariance", get_rotatePerSecondVariance, set_rotatePerSecondVariance);
		// The four color entries exchange UnityEngine.Color values; their setters read slot 2 with
		// ToColor rather than a checking call.
		L.RegVar("startColor", get_startColor, set_startColor);
		L.RegVar("startColorVariance", get_startColorVariance, set_startColorVariance);
		L.RegVar("endColor", get_endColor, set_endColor);
		L.RegVar("endColorVariance", get_endColorVariance, set_endColorVariance);
		L.RegVar("enableLifeColor", get_enableLifeColor, set_enableLifeColor);
		// lifeColors carries a UnityEngine.Gradient, which is pushed and checked as an object like
		// sprite.
		L.RegVar("lifeColors", get_lifeColors, set_lifeColors);
		// Closes the registration opened by BeginClass, so it has to stay after the last RegVar.
		L.EndClass();
	}

	/// <summary>
	/// Marks the constructor as a LuaCSFunction that native Lua calls back into, which
	/// ahead-of-time compiled Unity builds need for such callbacks. The int returned is the number
	/// of results left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateParticle2DConfig(System.IntPtr L)
	{
		try
		{
			// On entry the stack holds only the call's arguments, so lua_gettop gives how many Lua
			// passed.
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form exists. Particle2DConfig.New() gives count 0 and
			// succeeds, while the colon call Particle2DConfig:New() passes the class table as an
			// argument, gives count 1 and falls to the error branch.
			if (count == 0)
			{
				// Built with the parameterless C# constructor, so each field starts at whatever
				// that constructor and the field initializers give it.
				Particle2DConfig obj = new Particle2DConfig();
				// Pushes the new object onto the Lua stack; returning 1 tells Lua that this one
				// value is the call's result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error naming the constructor. Any nonzero count ends here,
				// including New(nil), because a nil argument still counts toward lua_gettop.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Particle2DConfig.New");
			}
		}
		catch (Exception e)
		{
			// A C# exception from construction or from the push is converted by toluaL_exception
			// into an error on the Lua side.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each getter follows one pattern: take the instance from slot 1, read one field, push it and
	/// return 1. sprite is pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sprite(System.IntPtr L)
	{
		// Declared before the try so the catch can pass along whatever was read from slot 1,
		// including null.
		object o = null;

		try
		{
			// Slot 1 holds the instance being indexed. The cast on the next line is where a value
			// of some other type fails, with InvalidCastException.
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, the cast or the field read on the next line throws
			// NullReferenceException, and the catch reports it with the nil-value message.
			Particle2DConfig obj = (Particle2DConfig)o;
			UnityEngine.Sprite ret = obj.sprite;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The same message is supplied whatever the exception was; toluaL_exception also
			// receives e and o.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite on a nil value");
		}
	}

	/// <summary>
	/// Same read-and-push shape as get_sprite, but the Texture goes through the general Push
	/// overload rather than PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_texture(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			UnityEngine.Texture ret = obj.texture;
			// If the field's type changes, the push call has to change with it, because the
			// overloads used in this file differ by type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	/// <summary>
	/// The enum goes out through Push, and set_emitterType reads it back with CheckObject against
	/// the same enum type, so this value passes back into the setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emitterType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			Particle2D.EmitterType ret = obj.emitterType;
			// The enum value is pushed as read; nothing here checks it against the EmitterType
			// members.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterType on a nil value");
		}
	}

	/// <summary>
	/// The int field is pushed with lua_pushinteger, the only getter here to use it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxParticles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			int ret = obj.maxParticles;
			// set_maxParticles reads the value back as a number and truncates it, so a whole value
			// such as 200 passes through both accessors unchanged.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxParticles on a nil value");
		}
	}

	/// <summary>
	/// Float getters widen the field to Lua's number type, which is exact, so no precision is lost
	/// on the way out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emitterXVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.emitterXVariance;
			// Widening shows the float's true value: a stored 0.1f reads in Lua as about
			// 0.10000000149, because 0.1 has no exact float form.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterXVariance on a nil value");
		}
	}

	/// <summary>
	/// Same path as get_emitterXVariance; only the member read differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emitterYVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.emitterYVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterYVariance on a nil value");
		}
	}

	/// <summary>
	/// defaultDuration is pushed as a plain float. This wrapper applies no unit conversion and no
	/// range limit to it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultDuration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.defaultDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultDuration on a nil value");
		}
	}

	/// <summary>
	/// Bool getters push a real Lua boolean, so a false field is falsy in a Lua if, not a number 0
	/// (which Lua treats as true).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLooop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			bool ret = obj.isLooop;
			// lua_pushboolean maps the C# bool directly onto Lua true or false.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLooop on a nil value");
		}
	}

	/// <summary>
	/// From lifespan to rotatePerSecondVariance, the getters share this read-and-lua_pushnumber
	/// path; enableEndRotation is the one bool among them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lifespan(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.lifespan;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lifespan on a nil value");
		}
	}

	/// <summary>
	/// Variance fields are stored and returned exactly as set. Nothing in this wrapper limits them
	/// to non-negative values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lifespanVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.lifespanVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lifespanVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.startSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startSizeVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.startSizeVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSizeVariance on a nil value");
		}
	}

	/// <summary>
	/// endSize and startSize are independent fields; nothing here requires either one to be larger
	/// than the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.endSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endSizeVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.endSizeVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endSizeVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emitAngle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.emitAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emitAngleVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.emitAngleVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitAngleVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startRotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.startRotation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startRotationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.startRotationVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startRotationVariance on a nil value");
		}
	}

	/// <summary>
	/// Reads a bool and uses lua_pushboolean, unlike the float getters around it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableEndRotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			bool ret = obj.enableEndRotation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableEndRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endRotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.endRotation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endRotationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.endRotationVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endRotationVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speedVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.speedVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedVariance on a nil value");
		}
	}

	/// <summary>
	/// gravityX and gravityY come back as separate numbers. A script has to read both keys to
	/// rebuild a vector.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gravityX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.gravityX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravityX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gravityY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.gravityY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravityY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_radialAcceleration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.radialAcceleration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radialAcceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_radialAccelerationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.radialAccelerationVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radialAccelerationVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tangentialAcceleration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.tangentialAcceleration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tangentialAcceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tangentialAccelerationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.tangentialAccelerationVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tangentialAccelerationVariance on a nil value");
		}
	}

	/// <summary>
	/// maxRadius and minRadius are read separately, and this wrapper keeps no ordering between
	/// them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.maxRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxRadius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxRadiusVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.maxRadiusVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxRadiusVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.minRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minRadius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minRadiusVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.minRadiusVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minRadiusVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rotatePerSecond(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.rotatePerSecond;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotatePerSecond on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rotatePerSecondVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float ret = obj.rotatePerSecondVariance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotatePerSecondVariance on a nil value");
		}
	}

	/// <summary>
	/// Starts the color getters, which push a UnityEngine.Color with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Color is a struct, so ret is a copy taken at read time. In this wrapper, only
			// set_startColor writes startColor.
			UnityEngine.Color ret = obj.startColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startColor on a nil value");
		}
	}

	/// <summary>
	/// Also a struct copy; to change the variance color, a script must assign a whole color through
	/// the setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startColorVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			UnityEngine.Color ret = obj.startColorVariance;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startColorVariance on a nil value");
		}
	}

	/// <summary>
	/// endColor works exactly like startColor; the two are read and written independently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			UnityEngine.Color ret = obj.endColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endColorVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			UnityEngine.Color ret = obj.endColorVariance;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endColorVariance on a nil value");
		}
	}

	/// <summary>
	/// Bool getter, pushed with lua_pushboolean like isLooop and enableEndRotation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableLifeColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			bool ret = obj.enableLifeColor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLifeColor on a nil value");
		}
	}

	/// <summary>
	/// lifeColors is pushed with PushSealed, as sprite is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lifeColors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			UnityEngine.Gradient ret = obj.lifeColors;
			// Gradient is a class, and this method makes no copy; it pushes the reference the
			// config holds.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lifeColors on a nil value");
		}
	}

	/// <summary>
	/// Each setter follows one pattern: the instance is in slot 1 and the new value in slot 2. The
	/// value is converted and checked before the assignment, and 0 is returned because nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			// A nil instance makes the cast or the assignment throw; the catch reports it with the
			// nil-value message.
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// CheckObject validates slot 2 against the Sprite type before the cast. If that check
			// fails, the assignment below never runs and sprite keeps its old value.
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			obj.sprite = arg0;
			// Returning 0 tells Lua the assignment produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_texture(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Uses the generic CheckObject<Texture> overload where set_sprite passes a Type; both
			// results are cast to the field type.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			obj.texture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emitterType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// The checked object is unboxed to Particle2D.EmitterType. A slot-2 value of another
			// type fails before emitterType changes.
			Particle2D.EmitterType arg0 = (Particle2D.EmitterType)ToLua.CheckObject(L, 2, typeof(Particle2D.EmitterType));
			obj.emitterType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxParticles(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero: 99.9 stores
			// 99 and -3.7 stores -3, so fractional counts are cut, not rounded.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxParticles = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxParticles on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emitterXVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Lua's double narrows to float here, keeping only about seven significant digits:
			// 1.23456789 is stored as roughly 1.2345679.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.emitterXVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterXVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emitterYVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Same narrowing as emitterXVariance; the two variance fields are set independently.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.emitterYVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitterYVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultDuration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// A value luaL_checknumber rejects raises an error before defaultDuration is assigned,
			// so the old duration stays in place.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.defaultDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultDuration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isLooop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// luaL_checkboolean validates slot 2 first, so an argument error there leaves isLooop
			// unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLooop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLooop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lifespan(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// From here the float setters all read slot 2 with luaL_checknumber and narrow it to
			// float the same way.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lifespan = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lifespan on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lifespanVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Negative or zero values pass through unchanged; this setter does no range check on
			// lifespanVariance.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lifespanVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lifespanVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startSizeVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startSizeVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startSizeVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// endSize is written without reference to startSize; setting one never changes the
			// other.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.endSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endSizeVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.endSizeVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endSizeVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emitAngle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// The angle is stored as given. Values are not wrapped into any range, so 370 stays
			// 370.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.emitAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emitAngleVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.emitAngleVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emitAngleVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startRotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startRotationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startRotationVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startRotationVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableEndRotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// A bool setter among the floats; it takes luaL_checkboolean instead of
			// luaL_checknumber.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableEndRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableEndRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endRotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// endRotation is stored whatever enableEndRotation holds; the two fields are set
			// separately.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.endRotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endRotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endRotationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.endRotationVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endRotationVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speedVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speedVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gravityX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// gravityX and gravityY are written by separate calls, so a script changing both needs
			// two assignments.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.gravityX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravityX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gravityY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.gravityY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gravityY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_radialAcceleration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radialAcceleration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radialAcceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_radialAccelerationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radialAccelerationVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radialAccelerationVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tangentialAcceleration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.tangentialAcceleration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tangentialAcceleration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tangentialAccelerationVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.tangentialAccelerationVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tangentialAccelerationVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Writing maxRadius does not touch minRadius, and nothing in this wrapper keeps
			// minRadius at or below maxRadius.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxRadius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxRadius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxRadiusVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxRadiusVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxRadiusVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minRadius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minRadius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minRadiusVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.minRadiusVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minRadiusVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rotatePerSecond(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// The rate is narrowed to float like the other numeric setters and stored without
			// limits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.rotatePerSecond = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotatePerSecond on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rotatePerSecondVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.rotatePerSecondVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotatePerSecondVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// This method converts slot 2 with ToColor and makes no separate check call, unlike
			// the number and object setters.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			// The assignment stores a copy of the Color struct in the config, so later changes to
			// arg0 would not reach it.
			obj.startColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startColorVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Same ToColor conversion and struct copy as set_startColor.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.startColorVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startColorVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// endColor is converted the same way; it is independent of startColor.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.endColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endColorVariance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Variance colors use the same unchecked ToColor path as the base colors.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.endColorVariance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endColorVariance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableLifeColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Bool setter; an argument error from luaL_checkboolean leaves enableLifeColor
			// unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableLifeColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLifeColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lifeColors(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Particle2DConfig obj = (Particle2DConfig)o;
			// Gradient is checked against its Type with CheckObject, like sprite, and is assigned
			// only if that check passes.
			UnityEngine.Gradient arg0 = (UnityEngine.Gradient)ToLua.CheckObject(L, 2, typeof(UnityEngine.Gradient));
			// The field takes the Gradient reference returned by the check; this method makes no
			// copy of it.
			obj.lifeColors = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lifeColors on a nil value");
		}
	}
}
