/// <summary>
/// Suit settings as integer values keyed by name; Tiger_2 maps to 40.
/// </summary>
public class SuitConfigInfo {
	public int ConfigValue;
}

public class SuitConfig {
	public Dictionary<string, SuitConfigInfo> SuitConfigInfoMap = new() {
		{"Tiger_2", new SuitConfigInfo { ConfigValue = 40 }}
	};
}

public class ChangeSuitManager {
	public SuitConfig ConfigInfo = new();
}
