/*
 * Reads a custom configuration section from XML and publishes its values through static properties
 * shared by the whole process. The configuration system calls Create as an
 * IConfigurationSectionHandler. For each integer setting, Create first takes the value from
 * global::VC.Products.Properties and passes it by ref to an XmlUtils reader, so the section's node
 * of the same name can replace it. The two boolean flags are read the same way, with their current
 * field value as the fallback. Create returns null, so other code reads the settings through the
 * static properties and not through a section object.
 */
using System.Configuration;
using System.Diagnostics;
using System.Xml;
using VCLib.Common;
using VCLib.Expressions;

namespace FIAS.Server
{
	public class Configuration : IConfigurationSectionHandler
	{
		/// <summary>
		/// These switches are configured by name through the diagnostics switch settings, apart
		/// from the XML section that Create parses.
		/// </summary>
		private static readonly BooleanSwitch
		traceCallCenterSwitch         = new BooleanSwitch("TraceCallCenter", "Записывает в лог сообщения Call-центра.")
		, traceMessageServiceSwitch   = new BooleanSwitch("TraceMessageService", "Записывает в лог сообщения сервиса сообщений.");
		/// <summary>
		/// Set only by Create and false until it runs; callers such as the server start-up read
		/// them through the properties below.
		/// </summary>
		private static bool stateDiagramEnabled, ccEnabled ;
		public static bool TraceCallCenter => traceCallCenterSwitch.Enabled;
		public static bool TraceMessageService => traceMessageServiceSwitch.Enabled;
		public static bool StateDiagramEnabled => stateDiagramEnabled;
		public static bool CCEnabled => ccEnabled;
		/// <summary>
		/// Create never assigns RetryLimit, so it keeps 10 unless some other code sets it.
		/// </summary>
		public static int RetryLimit { get; set; } = 10;
		/// <summary>
		/// These initial values last only until Create runs, which replaces each one with the
		/// Properties value or the section's value.
		/// </summary>
		public static int ServerPollInterval { get; set; } = 3000;
		public static int ClientSendTimeout { get; set; } = 30000;
		public static int ClientAcceptTimeout { get; set; } = 60000;
		public static int ServerTotalTimeout { get; set; } = 180000;
		public static int MessageTotalTimeout { get; set; } = 300000;
		public static int ServerSendTimeout { get; set; } = 35000;
		public static int ServerAcceptTimeout { get; set; } = 65000;
		public static int StartConnectAttempt { get; set; } = 3;
		public static int StartConnectTimeout { get; set; } = 5000;
		/// <summary>
		/// Both stay 0 until Create assigns them, because they have no initial value.
		/// </summary>
		public static int MessageTimeout { get; set; }
		public static int MessageServiceInterval { get; set; }
		/// <summary>
		/// Each setting goes through the same steps: seed from Properties, let the section
		/// override, then store. For example, a ServerPollInterval node set to 5000 gives 5000;
		/// with no such node the Properties value is kept.
		/// </summary>
		public object Create(object parent, object configContext, XmlNode section)
		{
			XmlUtils.TryGetNodeBoolValue(section, "StateDiagramEnabled" , ref stateDiagramEnabled );
			XmlUtils.TryGetNodeBoolValue(section, "CCEnabled" , ref ccEnabled );
			// One local is reused for every setting, so it must be reseeded before each read;
			// otherwise a missing node would inherit the previous setting's value.
			int value = global::VC.Products.Properties.ServerPollInterval;
			XmlUtils.TryGetNodeIntValue(section, "ServerPollInterval", ref value);
			ServerPollInterval = value ;
			value = global::VC.Products.Properties.ClientSendTimeout;
			XmlUtils.TryGetNodeIntValue(section, "ClientSendTimeout", ref value);
			ClientSendTimeout = value ;
			value = global::VC.Products.Properties.ClientAcceptTimeout;
			XmlUtils.TryGetNodeIntValue(section, "ClientAcceptTimeout", ref value);
			ClientAcceptTimeout = value ;
			value = global::VC.Products.Properties.ServerTotalTimeout;
			XmlUtils.TryGetNodeIntValue(section, "ServerTotalTimeout", ref value);
			ServerTotalTimeout = value;
			value = global::VC.Products.Properties.ServerSendTimeout;
			XmlUtils.TryGetNodeIntValue(section, "ServerSendTimeout", ref value);
			ServerSendTimeout = value;
			value = global::VC.Products.Properties.ServerAcceptTimeout;
			XmlUtils.TryGetNodeIntValue(section, "ServerAcceptTimeout", ref value);
			ServerAcceptTimeout = value;
			value = global::VC.Products.Properties.MessageTotalTimeout;
			XmlUtils.TryGetNodeIntValue(section, "MessageTotalTimeout", ref value);
			MessageTotalTimeout = value;
			value = global::VC.Products.Properties.MessageTimeout;
			XmlUtils.TryGetNodeIntValue(section, "MessageTimeout", ref value);
			MessageTimeout= value;
			value = global::VC.Products.Properties.MessageServiceInterval;
			XmlUtils.TryGetNodeIntValue(section, "MessageServiceInterval", ref value);
			MessageServiceInterval = value;
			value = global::VC.Products.Properties.StartConnectAttempt;
			XmlUtils.TryGetNodeIntValue(section, "StartConnectAttempt", ref value);
			StartConnectAttempt = value;
			value = global::VC.Products.Properties.StartConnectTimeout;
			XmlUtils.TryGetNodeIntValue(section, "StartConnectTimeout", ref value);
			StartConnectTimeout = value;
			// The section object itself is not needed, because every value has already been pushed
			// into static state.
			return null;
		}
	}
}
