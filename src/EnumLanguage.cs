/// <summary>
/// Two language codes with fixed values, EN as 0 and CN as 1.
/// </summary>
public enum EnumLanguage { EN = 0, CN = 1 }
