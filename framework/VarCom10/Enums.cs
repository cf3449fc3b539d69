/*
 * Holds the framework's shared enumerations, message constants, placeholder types and event
 * delegates.
 */
namespace VarCom10
{
	public enum VFormatType
	{
		V_FORMAT_TYPE_STRING,
		V_FORMAT_TYPE_DECIMAL,
		V_FORMAT_TYPE_DATE,
		/// <summary>
		/// Date aliases V_FORMAT_TYPE_DATE (2), so Double continues at 3, Boolean at 4 and
		/// CURRENCY_NUMERIC at 5.
		/// </summary>
		Date = V_FORMAT_TYPE_DATE,
		Double,
		Boolean,
		CURRENCY_NUMERIC
	}

	public enum EnumModuleType
	{
		BaseModul,
		Personnel,
		PY,
		EE,
		emtAddOn1
	}

	public enum StateType
	{
		/// <summary>
		/// LIST_TYPE is 0, the default value of an unset StateType field.
		/// </summary>
		LIST_TYPE,
		HISTORY_TYPE,
		EFFECTIVE_TYPE
	}

	public static class ObjectDetailsMsg
	{
		public const int ODMSG_OBJECTCHANGED = 1;
		public const int ODMSG_USER = 1000;
	}

	public class EmptyData
	{
	}

	public class EmptyBoInterface
	{
	}

	public delegate void MasterMessageEvent(int msg, object data);
	public delegate void PanelExitEventHandler(object sender);
	public delegate void ButtonClickEventHandler(object sender);
}
