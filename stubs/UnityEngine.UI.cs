// Stand-in for Unity's UnityEngine.UI: a Text keeps its string.
namespace UnityEngine.UI;

public class Text : MonoBehaviour { public string text; }
