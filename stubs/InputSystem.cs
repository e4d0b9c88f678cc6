// Stand-in for Unity's Input System package: only the action context the scripts read.
namespace UnityEngine.InputSystem
{
    public class InputAction
    {
        public readonly struct CallbackContext(Vector2 value, bool performed)
        {
            public bool performed { get; } = performed;
            public T ReadValue<T>() => (T)(object)value;
        }
    }
}

namespace UnityEngine.EventSystems { }
