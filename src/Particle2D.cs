/*
 * A CPU 2D particle emitter that builds a quad mesh, one quad per live particle, from a
 * Particle2DConfig. AdvanceTime ages and moves the particles, drops the dead ones and emits
 * emissionRate new ones per second while emissionTime lasts, up to capacity. Init puts the mesh
 * on a transform's object (with a MeshFilter and MeshRenderer) and, with autoUpdate, advances it
 * every frame. In World simulation space particles stay where they were emitted when the
 * transform moves; in Self space they move with it. When an emission is over and the last
 * particle has died the emitter stops playing, and OnComplete is called if the config does not
 * loop.
 */
using System;
using UnityEngine;

public class Particle2D
{
    public enum EmitterType { Gravity, Radial }

    /// <summary>
    /// The state of one particle. Every Delta field is a per-second rate fixed at Emit, so the
    /// value reaches its end value as age reaches life. startX and startY hold the emission origin
    /// before jitter; radial and tangential acceleration and Radial placement are measured from it.
    /// </summary>
    class Particle
    {
        public float x, y, startX, startY, vx, vy, radialAcc, tangentialAcc;
        public float angle, angleDelta, radius, radiusDelta;
        public float size, sizeDelta, rotation, rotationDelta;
        public Color color, colorDelta;
        public float age, life;
    }

    /// <summary>
    /// Init adds this component when autoUpdate is set, and Destroy removes it. Each frame it ages
    /// the emitter by Time.deltaTime.
    /// </summary>
    class Updater : MonoBehaviour
    {
        internal Particle2D particle;

        private void Update() { particle.AdvanceTime(Time.deltaTime); }
    }

    /// <summary>
    /// Particles per second. SetParticle2DConfigVO sets it to maxParticles / lifespan, so for 100
    /// and 2 s it is 50, and the pool fills just as the first particles die.
    /// </summary>
    public float emissionRate;
    /// <summary>
    /// Seconds of emission left. float.MaxValue means endless and is never counted down; 0 or less
    /// stops emitting.
    /// </summary>
    public float emissionTime;
    public float emitterX, emitterY;
    // Tints every particle.
    public Color color = Color.white;
    public Space simulationSpace = Space.Self;
    public Action OnComplete;

    /// <summary>
    /// A pool whose first m_count entries are alive. Dead particles are moved past m_count and
    /// their objects reused by Emit.
    /// </summary>
    private Particle[] m_particles = new Particle[0];
    private int m_count;
    /// <summary>
    /// The emission time owed to the next particle. It can go negative to carry the surplus into
    /// the next frame.
    /// </summary>
    private float m_frameTime;
    private bool m_playing, m_over;
    private Material m_material;
    private Transform m_transform;
    private MeshRenderer m_renderer;
    private Updater m_updater;
    private Vector2 m_uvMin = Vector2.zero, m_uvMax = Vector2.one;

    public Particle2DConfig config { get; private set; }
    public Mesh mesh { get; private set; }
    public Vector3[] vertices { get; private set; }
    public Vector2[] uvs { get; private set; }
    public Color32[] colors { get; private set; }

    public Particle2D()
    {
        mesh = new Mesh();
        vertices = new Vector3[0];
        uvs = new Vector2[0];
        colors = new Color32[0];
        SetParticle2DConfigVO(new Particle2DConfig());
    }

    public int numParticles { get { return m_count; } }
    public bool isPlaying { get { return m_playing; } }
    public bool isEmitting { get { return emissionTime > 0f && emissionRate > 0f; } }
    // True once a played emission has ended and its last particle died.
    public bool isOver { get { return m_over; } }

    public Material material
    {
        get { return m_material; }
        set
        {
            m_material = value;
            if (m_renderer != null) m_renderer.sharedMaterial = value;
        }
    }

    // The most particles alive at once; lowering it drops the newest.
    public int capacity
    {
        get { return m_particles.Length; }
        set
        {
            Particle[] list = new Particle[Math.Max(0, value)];
            // Existing Particle objects keep their index; new objects fill any added slots.
            for (int i = 0; i < list.Length; i++) list[i] = i < m_particles.Length ? m_particles[i] : new Particle();
            m_particles = list;
            m_count = Math.Min(m_count, list.Length);
        }
    }

    public void Init(Transform transform) { Init(transform, true); }

    public void Init(Transform transform, bool autoUpdate)
    {
        m_transform = transform;
        GameObject go = transform.gameObject;
        MeshFilter filter = go.GetComponent<MeshFilter>() ?? go.AddComponent<MeshFilter>();
        filter.sharedMesh = mesh;
        m_renderer = go.GetComponent<MeshRenderer>() ?? go.AddComponent<MeshRenderer>();
        m_renderer.sharedMaterial = m_material;
        // Only one updater is added, however often Init is called.
        if (autoUpdate && m_updater == null)
        {
            m_updater = go.AddComponent<Updater>();
            m_updater.particle = this;
        }
    }

    public void SetParticle2DConfigVO(Particle2DConfig config) { SetParticle2DConfigVO(config, true); }

    // Takes the config's rate (maxParticles over a lifespan) and capacity; clear drops the
    // particles alive.
    public void SetParticle2DConfigVO(Particle2DConfig config, bool clear)
    {
        this.config = config;
        // With a lifespan of 0 or less the rate falls back to maxParticles per second.
        emissionRate = config.lifespan > 0f ? config.maxParticles / config.lifespan : config.maxParticles;
        capacity = config.maxParticles;
        // Without clear the live particles stay, cut to the new capacity.
        if (clear) m_count = 0;
        UpdateUV();
    }

    // Emits for the config's defaultDuration, or until Stop when it loops or has none.
    public void Play()
    {
        Play(config.isLooop || config.defaultDuration <= 0f ? float.MaxValue : config.defaultDuration);
    }

    public void Play(float duration)
    {
        emissionTime = duration;
        m_playing = true;
        m_over = false;
    }

    public void Stop() { Stop(false); }

    // Ends the emission; the particles alive live on unless clear drops them.
    public void Stop(bool clear)
    {
        emissionTime = 0f;
        if (clear) Clear();
    }

    // Adds count particles at once, as far as capacity allows.
    public void Populate(int count)
    {
        // Each new particle starts at the current emitter position; the rest of count is ignored
        // once the pool is full.
        for (int i = 0; i < count && m_count < m_particles.Length; i++) Emit(m_particles[m_count++]);
        UpdateMesh();
    }

    public void Clear()
    {
        m_count = 0;
        UpdateMesh();
    }

    // The texture area the quads show: the sprite's rect, or the whole texture.
    public void UpdateUV()
    {
        Sprite sprite = config.sprite;
        Texture tex = sprite != null ? sprite.texture : config.texture;
        // For example, a sprite rect at (64, 0), sized 64 by 64, in a 256 by 128 texture gives
        // uvMin (0.25, 0) and uvMax (0.5, 0.5).
        if (sprite != null && tex != null && tex.width > 0 && tex.height > 0)
        {
            Rect r = sprite.rect;
            m_uvMin = new Vector2(r.x / tex.width, r.y / tex.height);
            m_uvMax = new Vector2((r.x + r.width) / tex.width, (r.y + r.height) / tex.height);
        }
        else
        {
            m_uvMin = Vector2.zero;
            m_uvMax = Vector2.one;
        }
        if (m_material != null && tex != null) m_material.mainTexture = tex;
        UpdateMesh();
    }

    public void AdvanceTime(float passedTime)
    {
        int i = 0;
        while (i < m_count)
        {
            Particle p = m_particles[i];
            // A particle whose age would reach its life this step dies without a last move.
            if (p.age + passedTime < p.life)
            {
                Move(p, passedTime);
                i++;
            }
            else
            {
                // Swap-remove: the dead particle trades places with the last live one, and i stays
                // put so the swapped-in particle is checked in this same pass. Particle order is
                // not kept.
                m_particles[i] = m_particles[m_count - 1];
                m_particles[m_count - 1] = p;
                m_count--;
            }
        }

        if (isEmitting)
        {
            float interval = 1f / emissionRate;
            m_frameTime += passedTime;
            // At interval 0.02 with passedTime 0.05, m_frameTime runs 0.05, 0.03, 0.01 and ends at
            // -0.01 after three emissions. The next 0.05 s gives 0.04 and two emissions. When the
            // pool is full the interval is still spent, so particles are skipped rather than
            // delayed.
            while (m_frameTime > 0f)
            {
                if (m_count < m_particles.Length) Emit(m_particles[m_count++]);
                m_frameTime -= interval;
            }
            if (emissionTime != float.MaxValue) emissionTime = Math.Max(0f, emissionTime - passedTime);
        }
        else m_frameTime = 0f;

        // Ends the play only after emission is over and the last particle has died. m_over is set
        // for looping configs too, but they get no OnComplete.
        if (m_playing && !isEmitting && m_count == 0)
        {
            m_playing = false;
            m_over = true;
            if (!config.isLooop && OnComplete != null) OnComplete();
        }
        UpdateMesh();
    }

    public void Destroy()
    {
        if (m_updater != null) UnityEngine.Object.Destroy(m_updater);
        m_updater = null;
        m_playing = false;
        emissionTime = 0f;
        m_count = 0;
        UpdateMesh();
        UnityEngine.Object.Destroy(mesh);
    }

    /// <summary>
    /// Uniform in -1..1, so each value is mean ± variance.
    /// </summary>
    static float R() { return UnityEngine.Random.Range(-1f, 1f); }

    static Color Vary(Color c, Color v)
    {
        // Each channel varies on its own, and the result is not clamped.
        return new Color(c.r + v.r * R(), c.g + v.g * R(), c.b + v.b * R(), c.a + v.a * R());
    }

    /// <summary>
    /// Before Init there is no transform, so particles stay in emitter coordinates whatever
    /// simulationSpace says.
    /// </summary>
    bool World { get { return simulationSpace == Space.World && m_transform != null; } }

    void Emit(Particle p)
    {
        Particle2DConfig c = config;
        // The floor keeps life above zero, so the per-second deltas below never divide by zero.
        float life = Math.Max(0.001f, c.lifespan + c.lifespanVariance * R());
        Vector3 origin = new Vector3(emitterX, emitterY, 0f);
        // In World space the origin is fixed in world coordinates at emission. UpdateMesh maps it
        // back each frame, so later moves of the transform leave the particle behind.
        if (World) origin = m_transform.TransformPoint(origin);
        p.age = 0f;
        p.life = life;
        p.startX = origin.x;
        p.startY = origin.y;
        p.x = origin.x + c.emitterXVariance * R();
        p.y = origin.y + c.emitterYVariance * R();

        // Radians. A Radial emitter also uses this angle as the particle's starting position
        // angle.
        float angle = (c.emitAngle + c.emitAngleVariance * R()) * Mathf.Deg2Rad;
        float speed = c.speed + c.speedVariance * R();
        p.vx = speed * Mathf.Cos(angle);
        p.vy = speed * Mathf.Sin(angle);
        p.radialAcc = c.radialAcceleration + c.radialAccelerationVariance * R();
        p.tangentialAcc = c.tangentialAcceleration + c.tangentialAccelerationVariance * R();

        p.angle = angle;
        p.angleDelta = (c.rotatePerSecond + c.rotatePerSecondVariance * R()) * Mathf.Deg2Rad;
        p.radius = c.maxRadius + c.maxRadiusVariance * R();
        // The radius goes from max to min over the life. For example, max 100, min 20 and life 2
        // give -40 per second.
        p.radiusDelta = (c.minRadius + c.minRadiusVariance * R() - p.radius) / life;
        // Radial placement replaces the jittered x and y set above.
        if (c.emitterType == EmitterType.Radial) Place(p);

        float startSize = Math.Max(0f, c.startSize + c.startSizeVariance * R());
        float endSize = Math.Max(0f, c.endSize + c.endSizeVariance * R());
        p.size = startSize;
        // The delta is taken from the already clamped sizes.
        p.sizeDelta = (endSize - startSize) / life;

        p.rotation = c.startRotation + c.startRotationVariance * R();
        // Without end rotation the particle keeps its start rotation.
        p.rotationDelta = c.enableEndRotation ? (c.endRotation + c.endRotationVariance * R() - p.rotation) / life : 0f;

        Color start = Vary(c.startColor, c.startColorVariance);
        p.color = c.enableLifeColor ? c.lifeColors.Evaluate(0f) : start;
        // With enableLifeColor this delta goes unused, because Move reads the gradient instead.
        p.colorDelta = (Vary(c.endColor, c.endColorVariance) - start) / life;
    }

    void Place(Particle p)
    {
        p.x = p.startX + Mathf.Cos(p.angle) * p.radius;
        p.y = p.startY + Mathf.Sin(p.angle) * p.radius;
    }

    void Move(Particle p, float dt)
    {
        Particle2DConfig c = config;
        p.age += dt;
        if (c.emitterType == EmitterType.Radial)
        {
            p.angle += p.angleDelta * dt;
            p.radius += p.radiusDelta * dt;
            Place(p);
        }
        else
        {
            // Radial acceleration pushes away from where the particle was emitted from,
            // tangential acceleration turns around it.
            float dx = p.x - p.startX, dy = p.y - p.startY;
            float dist = Mathf.Sqrt(dx * dx + dy * dy);
            // At the origin there is no direction, so radial and tangential acceleration do
            // nothing there. The tangential push follows (-dy, dx), which turns counter-clockwise
            // when positive.
            if (dist > 0.0001f) { dx /= dist; dy /= dist; }
            else { dx = 0f; dy = 0f; }
            p.vx += (c.gravityX + dx * p.radialAcc - dy * p.tangentialAcc) * dt;
            p.vy += (c.gravityY + dy * p.radialAcc + dx * p.tangentialAcc) * dt;
            p.x += p.vx * dt;
            p.y += p.vy * dt;
        }
        p.size += p.sizeDelta * dt;
        p.rotation += p.rotationDelta * dt;
        // The gradient is read at age / life, which stays below 1 because a particle dies before
        // reaching its life.
        p.color = c.enableLifeColor ? c.lifeColors.Evaluate(p.age / p.life) : p.color + p.colorDelta * dt;
    }

    /// <summary>
    /// Rebuilds every array from scratch: 4 vertices and 6 indices per live particle.
    /// </summary>
    void UpdateMesh()
    {
        int n = m_count;
        Vector3[] verts = new Vector3[n * 4];
        Vector2[] uv = new Vector2[n * 4];
        Color32[] cols = new Color32[n * 4];
        Color[] meshColors = new Color[n * 4];
        int[] tris = new int[n * 6];
        for (int i = 0; i < n; i++)
        {
            Particle p = m_particles[i];
            // h is half the size, and cos and sin are pre-scaled by it.
            float h = p.size / 2f, rad = p.rotation * Mathf.Deg2Rad;
            float cos = Mathf.Cos(rad) * h, sin = Mathf.Sin(rad) * h;
            Vector3 center = new Vector3(p.x, p.y, 0f);
            if (World) center = m_transform.InverseTransformPoint(center);
            // The corners are (-h,-h), (h,-h), (h,h) and (-h,h), rotated by rad about the centre.
            // They follow the same order as the uv corners below.
            verts[i * 4] = center + new Vector3(-cos + sin, -sin - cos, 0f);
            verts[i * 4 + 1] = center + new Vector3(cos + sin, sin - cos, 0f);
            verts[i * 4 + 2] = center + new Vector3(cos - sin, sin + cos, 0f);
            verts[i * 4 + 3] = center + new Vector3(-cos - sin, -sin + cos, 0f);
            uv[i * 4] = m_uvMin;
            uv[i * 4 + 1] = new Vector2(m_uvMax.x, m_uvMin.y);
            uv[i * 4 + 2] = m_uvMax;
            uv[i * 4 + 3] = new Vector2(m_uvMin.x, m_uvMax.y);
            // The particle colour is multiplied by the emitter tint. Converting to Color32 clamps
            // it to 0..1, and meshColors is read back from that, so the mesh and the colors array
            // hold the same values.
            Color tint = p.color * color;
            for (int k = 0; k < 4; k++)
            {
                cols[i * 4 + k] = tint;
                meshColors[i * 4 + k] = cols[i * 4 + k];
            }
            // Two triangles, 0-1-2 and 0-2-3, both counter-clockwise in the local xy plane.
            int[] quad = { 0, 1, 2, 0, 2, 3 };
            for (int k = 0; k < 6; k++) tris[i * 6 + k] = i * 4 + quad[k];
        }
        vertices = verts;
        uvs = uv;
        colors = cols;
        // The arrays are still published when there is no mesh to fill.
        if (mesh == null) return;
        mesh.Clear();
        mesh.vertices = verts;
        mesh.uv = uv;
        mesh.colors = meshColors;
        mesh.triangles = tris;
    }
}
