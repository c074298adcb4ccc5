// Check points of a scribble for PaintCompleteChecker; it holds what PainterCheckData holds.
public class ScribbleCheckData : PainterCheckData
{
}
