/*
 * Process-wide dialogue flag: setIsDialogue writes it, IsDialogue reads it.
 */
namespace CustomTimeline.Utility;

public static class PFunctionAPI
{
    public static bool IsDialogue { get; private set; }

    public static void setIsDialogue(bool isDialogue)
    {
        IsDialogue = isDialogue;
    }
}
