/*
 * UI language ids in one set, counting from German at 0, which is also the default value, to
 * Arabic at 14.
 */
namespace telvarel.FlowLab.Gui.Language
{
    public enum LanguageSets
    {
        World
    }

    public enum LanguageId
    {
        German,
        French,
        Italian,
        Spanish,
        English,
        Russian,
        Japanese,
        Chinese,
        Portuguese,
        Bosnian,
        Dutch,
        Finnish,
        Swedish,
        Polish,
        Arabic
    }
}
