/// <summary>
/// Empty class with no members, so it sets nothing in Configuration.
/// </summary>
public class ConfigurationMazmorra {
}
