// Stand-in for UnityEngine.UI.InputField: a Selectable with its per-character validator.
namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public OnValidateInput onValidateInput { get; set; }
    }
}
