/*
 * Stand-in for the text component (TextMeshPro): a text object that holds its text. Nothing is drawn.
 */
namespace TMPro
{
    public class TMP_Text
    {
        public string text { get; set; }
    }
}
