/*
 * Groups asset references into per-type arrays; being Serializable, Unity can store it as a nested
 * field.
 */
using System;
using UnityEngine;

namespace LuaFramework {
    [Serializable]
    public class AssetsRef {
        public LuaComponent[] luaComps;
        public GameObject[] gameObjects;
        public Texture[] textures;
        public Material[] materials;
        public Sprite[] sprites;
        public AudioClip[] audioClips;
        public TextAsset[] textAssets;
        /// <summary>
        /// Shows each string as a multi-line text box in the Inspector.
        /// </summary>
        [Multiline]
        public string[] values;
        public UnityEngine.Object[] uobjects;
    }
}
