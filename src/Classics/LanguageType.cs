/*
 * Names two languages: English as 0 and Chinese as 1.
 */
namespace Classics
{
    public enum LanguageType { English = 0, Chinese = 1 }
}
