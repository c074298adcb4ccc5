/*
 * Forwards 3D physics callbacks to the per-instance script table that the LuaComponent base builds
 * in Awake. Each handler calls the table's function of the same name, passing the table first as
 * self and the Unity argument second. A handler is skipped when luaPath was empty, when no manager
 * exists, or when the script had no constructor and _table stayed null. Lookup happens on every
 * event, so each handler is optional on the script side.
 */
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    public class LuaCollision3DComponent : LuaComponent
    {
        #region Collider

        private void OnCollisionEnter(Collision collision)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                // A null _table means the module failed to load or had no New function.
                if (!LuaManager.IsInited  || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnCollisionEnter");
                if (func != null)
                {
                    // The Collision object carries the contacts and the other body; it is passed
                    // to the script unchanged.
                    func.Call(_table, collision);
                    func.Dispose();
                    func = null;
                }
            }
        }
        private void OnCollisionExit(Collision collision)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited  || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnCollisionExit");
                if (func != null)
                {
                    func.Call(_table, collision);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Runs every physics step while contact lasts, so the lookup and dispose repeat every
        /// step.
        /// </summary>
        private void OnCollisionStay(Collision collision)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited  || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnCollisionStay");
                if (func != null)
                {
                    func.Call(_table, collision);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Trigger events pass the other Collider rather than a Collision.
        /// </summary>
        private void OnTriggerEnter(Collider collider)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnTriggerEnter");
                if (func != null)
                {
                    func.Call(_table, collider);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Runs every physics step while the collider stays inside the trigger.
        /// </summary>
        private void OnTriggerStay(Collider collider)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnTriggerStay");
                if (func != null)
                {
                    func.Call(_table, collider);
                    func.Dispose();
                    func = null;
                }
            }
        }
        private void OnTriggerExit(Collider collider)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited  || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnTriggerExit");
                if (func != null)
                {
                    func.Call(_table, collider);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Unity reports only the break force here, so the script gets a number, not the joint.
        /// </summary>
        private void OnJointBreak(float breakForce)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnJointBreak");
                if (func != null)
                {
                    func.Call(_table, breakForce);
                    func.Dispose();
                    func = null;
                }
            }
        }

        #endregion
    }
}
