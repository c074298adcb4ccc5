/*
 * Forwards 2D physics callbacks to the per-instance script table that the LuaComponent base builds
 * in Awake. Each handler calls the table's function of the same name, passing the table first so
 * the script receives it as self, and the physics argument second. A handler is skipped when
 * luaPath was empty, when no manager exists, or when the script had no constructor, which leaves
 * _table null. Functions are looked up on every event, so a script can add or remove a handler
 * while running.
 */
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    public class LuaCollision2DComponent : LuaComponent
    {

        #region Collider

        private void OnCollisionEnter2D(Collision2D collision)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                // _table is null when loading failed or when the module had no New function, so a
                // missing script never raises here.
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnCollisionEnter2D");
                if (func != null)
                {
                    // The table goes first so a function defined with colon syntax gets it as
                    // self.
                    func.Call(_table, collision);
                    func.Dispose();
                    func = null;
                }
            }
        }
        private void OnCollisionExit2D(Collision2D collision)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnCollisionExit2D");
                if (func != null)
                {
                    func.Call(_table, collision);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Runs every physics step while contact lasts, so the lookup and dispose also repeat every
        /// step.
        /// </summary>
        private void OnCollisionStay2D(Collision2D collision)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnCollisionStay2D");
                if (func != null)
                {
                    func.Call(_table, collision);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Trigger events pass the other Collider2D, not a Collision2D contact record, so the
        /// script receives a collider here.
        /// </summary>
        private void OnTriggerEnter2D(Collider2D collider)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnTriggerEnter2D");
                if (func != null)
                {
                    func.Call(_table, collider);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Runs every physics step while the collider overlaps the trigger.
        /// </summary>
        private void OnTriggerStay2D(Collider2D collider)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnTriggerStay2D");
                if (func != null)
                {
                    func.Call(_table, collider);
                    func.Dispose();
                    func = null;
                }
            }
        }
        private void OnTriggerExit2D(Collider2D collider)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnTriggerExit2D");
                if (func != null)
                {
                    func.Call(_table, collider);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// The broken Joint2D is passed to the script as its second argument.
        /// </summary>
        private void OnJointBreak2D(Joint2D brokenJoint)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnJointBreak2D");
                if (func != null)
                {
                    // Forwards the broken joint itself, unlike the 3D version, which receives only
                    // the break force.
                    func.Call(_table, brokenJoint);
                    func.Dispose();
                    func = null;
                }
            }
        }

        #endregion
    }
}
