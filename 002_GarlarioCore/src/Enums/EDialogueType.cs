/*
 * Info or Question, each with an image variant; values run 0–3.
 */
namespace Garlario.Core.Enums
{
    public enum EDialogueType
    {
        Info,
        Question,
        InfoWithImage,
        QuestionWithImage
    }
}
