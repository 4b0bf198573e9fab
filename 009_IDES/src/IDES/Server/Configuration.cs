/*
 * Holds process-wide server settings in static fields, with defaults and overrides from the
 * <IDES.Server> configuration section. The static constructor creates two trace switches and sets
 * defaults for most numeric settings. Create is the section handler: it reads each element from
 * the section and writes the result into those static fields. Because Create returns null, callers
 * read the settings through the static properties, not through the object that GetSection returns.
 * Values taken from the file therefore apply only after the section has been requested at least
 * once.
 */
using System;
using System.Configuration;
using System.Diagnostics;

using System.Xml;
using VCLib.SDProcessing;

namespace IDES.Server
{
    /// <summary>
    /// Параметры сервера
    /// </summary>
    public class Configuration : IConfigurationSectionHandler
    {
        /// <summary>
        /// No default is set in the static constructor, so this stays false until Create reads the
        /// StateDiagramEnabled element.
        /// </summary>
        static bool stateDiagramEnabled;
        public static bool StateDiagramEnabled { get { return stateDiagramEnabled; } }

        #region Параметры работы сервера с Call-центром.

        /// <summary>
        /// Like stateDiagramEnabled, this is false unless the CCEnabled element sets it.
        /// </summary>
        static bool ccEnabled; //Разрешает работу Call-центра.
        public static bool CcEnabled { get { return ccEnabled; } }

        static int serverPollInterval; //Интервал опроса сервера в ms.
        public static int ServerPollInterval { get { return serverPollInterval; } set { serverPollInterval = value; } }

        static int clientSendTimeout; //Таймаут отправки данных клиентом.
        public static int ClientSendTimeout { get { return clientSendTimeout; } set { clientSendTimeout = value; } }

        static int clientAcceptTimeout; //Таймаут ожидания подтверждения отправки клиентом.
        public static int ClientAcceptTimeout { get { return clientAcceptTimeout; } set { clientAcceptTimeout = value; } }

        /// <summary>
        /// Defaults to 180000 in the static constructor.
        /// </summary>
        static int serverTotalTimeout;
        public static int ServerTotalTimeout { get { return serverTotalTimeout; } set { serverTotalTimeout = value; } }

        static int serverSendTimeout; //Таймаут отправки даннх сервером.
        public static int ServerSendTimeout { get { return serverSendTimeout; } set { serverSendTimeout = value; } }

        static int serverAcceptTimeout; //Таймаут ожидания подтверждения отправки сервером.
        public static int ServerAcceptTimeout { get { return serverAcceptTimeout; } set { serverAcceptTimeout = value; } }

        /// <summary>
        /// Created once in the static constructor. BooleanSwitch takes its Enabled state from the
        /// diagnostics switch named TraceCallCenter in the application configuration, not from the
        /// &lt;IDES.Server&gt; section.
        /// </summary>
        static readonly BooleanSwitch traceCallCenterSwitch; //Разрешает вывод диагностических сообщений при работе с Call-центром.
        public static bool TraceCallCenter { get { return traceCallCenterSwitch.Enabled; } }

        static int messageTotalTimeout; //Суммарный таймаут подтверждения сообщения.
        public static int MessageTotalTimeout { get { return messageTotalTimeout; } set { messageTotalTimeout = value; } }

        /// <summary>
        /// The static constructor gives no default here, so this is 0 unless the section supplies
        /// MessageTimeout.
        /// </summary>
        static int messageTimeout; //Таймаут ожидания сообщения.
        public static int MessageTimeout { get { return messageTimeout; } set { messageTimeout = value; } }

        /// <summary>
        /// The static constructor also gives no default here, so this is 0 unless the section
        /// supplies MessageServiceInterval.
        /// </summary>
        static int messageServiceInterval;
        public static int MessageServiceInterval { get { return messageServiceInterval; } set { messageServiceInterval = value; } }

        #endregion

        #region Параметры работы сервера с Сервисом сообщений.

        /// <summary>
        /// Gets its state from the diagnostics switch named TraceMessageService, the same way the
        /// Call-centre switch does.
        /// </summary>
        static readonly BooleanSwitch traceMessageServiceSwitch; //Разрешает вывод диагностических сообщений при работе с Сервисом сообщений.
        public static bool TraceMessageService { get { return traceMessageServiceSwitch.Enabled; } }

        #endregion

        /// <summary>
        /// Defaults to 3.
        /// </summary>
        static int startConnectAttempt;
        public static int StartConnectAttempt { get { return startConnectAttempt; } set { startConnectAttempt = value; } }

        static int startConnectTimeout;
        public static int StartConnectTimeout { get { return startConnectTimeout; } set { startConnectTimeout = value; } }

        /// <summary>
        /// Defaults to 15, a much smaller number than the other timeouts, which the constructor
        /// sets in the thousands.
        /// </summary>
        static int sumMovementTimeout;
        public static int SumMovementTimeout { get { return sumMovementTimeout; } set { sumMovementTimeout = value; } }

        /// <summary>
        /// Defaults to 45.
        /// </summary>
        static int serviceDirectionValidDays;
        public static int ServiceDirectionValidDays { get { return serviceDirectionValidDays; } set { serviceDirectionValidDays = value; } }

        #region Параметры пути к файлам

        //Запись информации о файле, содержащего серии и номера непрошедших проверку в МВД
        static string badPassportsFile; 
        /// <summary>
        /// Has no default. Create reads it starting from null rather than from the current value.
        /// </summary>
        public static String BadPassportsFile { get { return badPassportsFile; } set { badPassportsFile = value; } }

        #endregion

        /// <summary>
        /// Runs once, before any static member is first used. It sets defaults through the property
        /// setters, which Create later overwrites with values from the section.
        /// </summary>
        static Configuration()
        {
            traceCallCenterSwitch = new BooleanSwitch("TraceCallCenter", "Записывает в лог сообщения Call-центра.");
            traceMessageServiceSwitch = new BooleanSwitch("TraceMessageService", "Записывает в лог сообщения сервиса сообщений.");
            ServerPollInterval = 3000;
            ClientSendTimeout = 30000;
            ClientAcceptTimeout = 60000;
            ServerTotalTimeout = 180000;
            MessageTotalTimeout = 300000;
            ServerSendTimeout = 35000;
            ServerAcceptTimeout = 65000;
            StartConnectAttempt = 3;
            StartConnectTimeout = 5000;
            SumMovementTimeout = 15;
            ServiceDirectionValidDays = 45;
        }

        /// <summary>
        /// Собственный сериализатор для секции <IDES.Server>
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="configContext"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public object Create(object parent, object configContext, XmlNode section)
        {
            // The bool fields are passed by ref directly, and the final argument names the
            // attribute that holds the value.
            XmlUtil.ReadBool(section, "StateDiagramEnabled", ref stateDiagramEnabled, "value");
            XmlUtil.ReadBool(section, "CCEnabled", ref ccEnabled, "value");

            // Properties cannot be passed by ref, so each int is copied into a local that starts
            // at the current value, passed to ReadInt, and then written back. For example,
            // ServerPollInterval starts at 3000, goes into n, and is stored back after the read.
            int n = Configuration.ServerPollInterval;
            XmlUtil.ReadInt(section, "ServerPollInterval", ref n);
            Configuration.ServerPollInterval = n;

            n = Configuration.ClientSendTimeout;
            XmlUtil.ReadInt(section, "ClientSendTimeout", ref n);
            Configuration.ClientSendTimeout = n;

            n = Configuration.ClientAcceptTimeout;
            XmlUtil.ReadInt(section, "ClientAcceptTimeout", ref n);
            Configuration.ClientAcceptTimeout = n;

            n = Configuration.ServerTotalTimeout;
            XmlUtil.ReadInt(section, "ServerTotalTimeout", ref n);
            Configuration.ServerTotalTimeout = n;

            n = Configuration.ServerSendTimeout;
            XmlUtil.ReadInt(section, "ServerSendTimeout", ref n);
            Configuration.ServerSendTimeout = n;

            n = Configuration.ServerAcceptTimeout;
            XmlUtil.ReadInt(section, "ServerAcceptTimeout", ref n);
            Configuration.ServerAcceptTimeout = n;

            n = Configuration.MessageTotalTimeout;
            XmlUtil.ReadInt(section, "MessageTotalTimeout", ref n);
            Configuration.MessageTotalTimeout = n;

            n = Configuration.MessageTimeout;
            XmlUtil.ReadInt(section, "MessageTimeout", ref n);
            Configuration.MessageTimeout = n;

            n = Configuration.MessageServiceInterval;
            XmlUtil.ReadInt(section, "MessageServiceInterval", ref n);
            Configuration.MessageServiceInterval = n;

            n = Configuration.StartConnectAttempt;
            XmlUtil.ReadInt(section, "StartConnectAttempt", ref n);
            Configuration.StartConnectAttempt = n;

            n = Configuration.StartConnectTimeout;
            XmlUtil.ReadInt(section, "StartConnectTimeout", ref n);
            Configuration.StartConnectTimeout = n;

            n = Configuration.SumMovementTimeout;
            XmlUtil.ReadInt(section, "SumMovementTimeout", ref n);
            Configuration.SumMovementTimeout = n;

            // Uses the same copy, read and write-back pattern with its own local.
            int days = Configuration.ServiceDirectionValidDays;
            XmlUtil.ReadInt(section, "SerivceDirectionValidDays", ref days);
            Configuration.ServiceDirectionValidDays = days;

            // Unlike the ints, this local starts at null, so the property is always assigned
            // whatever ReadString leaves in it.
            string value = null;
            XmlUtil.ReadString(section, "BadPassportsFile", ref value);
            Configuration.BadPassportsFile = value;

            // The settings live in static fields, so no configuration object is returned.
            return null;
        }
    }
}
