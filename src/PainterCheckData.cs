using System.Collections.Generic;
using UnityEngine;

// Check points of a painting (grid cell centres, in the checked texture's pixels) for PainterProgressChecker.
public class PainterCheckData : ScriptableObject
{
    public bool twoDOrThreeD = true;
    public Vector2 gridSize;
    public List<Vector2> checkPoints = new List<Vector2>();
}
