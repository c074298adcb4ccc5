using UnityEngine;

public class ResizePainterQuad : MonoBehaviour
{
}
