/*
 * The settings of a 2D particle emitter (Particle2D). Each value with a Variance partner is the
 * mean, and a particle takes mean ± variance at random. Angles are in degrees, times in seconds,
 * sizes and distances in the emitter's local units. A Gravity emitter throws particles from
 * around (emitterX, emitterY) at speed along emitAngle, pulled by gravity and by radial and
 * tangential accelerations about the emitter; a Radial emitter turns them around the emitter at
 * rotatePerSecond while their radius goes from maxRadius to minRadius.
 */
using UnityEngine;

public class Particle2DConfig
{
    public Sprite sprite;
    public Texture texture;
    public Particle2D.EmitterType emitterType = Particle2D.EmitterType.Gravity;
    public int maxParticles = 100;
    public float emitterXVariance, emitterYVariance;
    // Emission time of Play() when not looping; 0 or less emits until Stop.
    public float defaultDuration = -1f;
    public bool isLooop = true;
    public float lifespan = 1f, lifespanVariance;
    public float startSize = 1f, startSizeVariance, endSize = 1f, endSizeVariance;
    public float emitAngle, emitAngleVariance;
    public float startRotation, startRotationVariance;
    public bool enableEndRotation;
    public float endRotation, endRotationVariance;
    public float speed, speedVariance;
    public float gravityX, gravityY;
    public float radialAcceleration, radialAccelerationVariance;
    public float tangentialAcceleration, tangentialAccelerationVariance;
    public float maxRadius, maxRadiusVariance, minRadius, minRadiusVariance;
    public float rotatePerSecond, rotatePerSecondVariance;
    public Color startColor = Color.white, startColorVariance = new Color(0f, 0f, 0f, 0f);
    public Color endColor = Color.white, endColorVariance = new Color(0f, 0f, 0f, 0f);
    // When set, a particle's colour follows lifeColors over its life instead of start to end.
    public bool enableLifeColor;
    public Gradient lifeColors = new Gradient();
}
