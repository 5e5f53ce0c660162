// Stand-in for the UPnP SDK's ActiveX control (AxTeleEye_UPnP_SDKLib) and the cameras it finds on
// the network. The cameras are the lines of a text file, named by TEUPNP_CAMERAS or else
// cameras.txt beside this assembly: serial|site_name|model_name|ip_mode|ip|port|netmask|gateway|
// dns_mode|dns1|dns2|surelink_enable|surelink_addr|surelink_refresh_time|surelink_domain1|
// surelink_domain2|factory_reset_enable|reset_pwd_enable|password|reset_code
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxTeleEye_UPnP_SDKLib
{
    public delegate void _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_foundEventHandler(object sender, _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_foundEvent e);
    public delegate void _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_leaveEventHandler(object sender, _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_leaveEvent e);
    public delegate void _DTeleEye_UPnP_SDKEvents_TEUPNP_on_set_responseEventHandler(object sender, _DTeleEye_UPnP_SDKEvents_TEUPNP_on_set_responseEvent e);

    public class _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_foundEvent
    {
        public string serial_num;
        public string model_name;
        public string site_name;
        public string ip;
        public ushort port;
        public short surelink_enable;
        public string surelink_addr;
        public short support_factory_default;
        public short support_reset_password;
    }

    public class _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_leaveEvent
    {
        public string serial_num;
    }

    public class _DTeleEye_UPnP_SDKEvents_TEUPNP_on_set_responseEvent
    {
        public short response;
    }

    /// <summary>
    /// This class derives from Control and reads its cameras from a file on a one-second timer,
    /// while a generated ActiveX wrapper derives from AxHost and gets its devices and events from
    /// the hosted COM control.
    /// </summary>
    public class AxTeleEye_UPnP_SDK : Control, ISupportInitialize
    {
        private const int SERIAL = 0, SITE = 1, MODEL = 2, IP_MODE = 3, IP = 4, PORT = 5, NETMASK = 6, GATEWAY = 7,
            DNS_MODE = 8, DNS1 = 9, DNS2 = 10, SLINK_ENABLE = 11, SLINK_ADDR = 12, SLINK_REFRESH = 13, SLINK_DOMAIN1 = 14,
            SLINK_DOMAIN2 = 15, FACTORY_RESET = 16, RESET_PWD = 17, PASSWORD = 18, RESET_CODE = 19, FIELD_COUNT = 20;

        public event _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_foundEventHandler TEUPNP_on_device_found;
        public event _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_leaveEventHandler TEUPNP_on_device_leave;
        public event _DTeleEye_UPnP_SDKEvents_TEUPNP_on_set_responseEventHandler TEUPNP_on_set_response;

        /// <summary>The real control's saved state; kept and unused.</summary>
        public AxHost.State OcxState { get; set; }

        private readonly string m_path;
        private readonly Timer m_timer = new Timer();
        // The line last announced for each serial, and the answers waiting for the next tick.
        private readonly Dictionary<string, string> m_announced = new Dictionary<string, string>();
        private readonly Queue<short> m_responses = new Queue<short>();

        public AxTeleEye_UPnP_SDK()
        {
            m_path = Environment.GetEnvironmentVariable("TEUPNP_CAMERAS");
            if (string.IsNullOrEmpty(m_path))
                m_path = Path.Combine(Path.GetDirectoryName(typeof(AxTeleEye_UPnP_SDK).Assembly.Location), "cameras.txt");
            m_timer.Interval = 1000;
            m_timer.Tick += new EventHandler(on_tick);
        }

        /// <summary>
        /// BeginInit and EndInit are empty here; in AxHost they hold back creation of the ActiveX
        /// control until initialization ends.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public short TEUPNP_connect()
        {
            if (read_cameras() == null) return -1;
            m_timer.Start();
            return 0;
        }

        public short TEUPNP_refresh()
        {
            if (read_cameras() == null) return -1;
            m_announced.Clear();
            return 0;
        }

        public void TEUPNP_get_info(string serial, ref string site_name, ref string model_name, ref short ip_mode, ref string ip,
            ref ushort port, ref string netmask, ref string gateway, ref short dns_mode, ref string dns1, ref string dns2,
            ref short surelink_enable, ref string surelink_addr, ref short surelink_refresh_time, ref string surelink_domain1,
            ref string surelink_domain2, ref short factory_reset_enable, ref short reset_pwd_enable)
        {
            string[] f = find_camera(serial);
            if (f == null) return;
            site_name = f[SITE];
            model_name = f[MODEL];
            ip_mode = short.Parse(f[IP_MODE]);
            ip = f[IP];
            port = ushort.Parse(f[PORT]);
            netmask = f[NETMASK];
            gateway = f[GATEWAY];
            dns_mode = short.Parse(f[DNS_MODE]);
            dns1 = f[DNS1];
            dns2 = f[DNS2];
            surelink_enable = short.Parse(f[SLINK_ENABLE]);
            surelink_addr = f[SLINK_ADDR];
            surelink_refresh_time = short.Parse(f[SLINK_REFRESH]);
            surelink_domain1 = f[SLINK_DOMAIN1];
            surelink_domain2 = f[SLINK_DOMAIN2];
            factory_reset_enable = short.Parse(f[FACTORY_RESET]);
            reset_pwd_enable = short.Parse(f[RESET_PWD]);
        }

        /// <summary>
        /// Writes the settings into the camera's line when the password matches; the serial, the
        /// support flags, the password and the reset code stay.
        /// </summary>
        public void TEUPNP_set_info(string serial, string password, string site_name, string model_name, short ip_mode,
            string ip, ushort port, string netmask, string gateway, short dns_mode, string dns1, string dns2,
            short surelink_enable, string surelink_addr, short surelink_refresh_time, string surelink_domain1,
            string surelink_domain2)
        {
            string[] lines = read_lines();
            int index = lines == null ? -1 : Array.FindIndex(lines, line => is_camera(line, serial));
            string[] f = index < 0 ? null : lines[index].Split('|');
            if (f == null || f[PASSWORD] != password)
            {
                m_responses.Enqueue(1);
                return;
            }
            string[] values = { site_name, model_name, ip_mode.ToString(), ip, port.ToString(), netmask, gateway,
                dns_mode.ToString(), dns1, dns2, surelink_enable.ToString(), surelink_addr,
                surelink_refresh_time.ToString(), surelink_domain1, surelink_domain2 };
            values.CopyTo(f, SITE);
            lines[index] = string.Join("|", f);
            File.WriteAllLines(m_path, lines);
            m_responses.Enqueue(0);
        }

        public void TEUPNP_set_factory_default(string serial, string code)
        {
            reset(serial, code, FACTORY_RESET);
        }

        public void TEUPNP_reset_password(string serial, string code)
        {
            reset(serial, code, RESET_PWD);
        }

        /// <summary>A reset succeeds when the camera supports it (its flag is not 0) and the code matches.</summary>
        private void reset(string serial, string code, int flag)
        {
            string[] f = find_camera(serial);
            m_responses.Enqueue((short)(f != null && f[flag] != "0" && f[RESET_CODE] == code ? 0 : 1));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Announces the cameras that are new or changed and those that are gone, then the answers
        /// to the calls made since the last tick. An unreadable file announces nothing.
        /// </summary>
        private void on_tick(object sender, EventArgs e)
        {
            Dictionary<string, string> cameras = read_cameras();
            if (cameras != null)
            {
                foreach (string serial in new List<string>(m_announced.Keys))
                {
                    if (cameras.ContainsKey(serial)) continue;
                    m_announced.Remove(serial);
                    if (TEUPNP_on_device_leave != null)
                        TEUPNP_on_device_leave(this, new _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_leaveEvent { serial_num = serial });
                }
                foreach (KeyValuePair<string, string> camera in cameras)
                {
                    string announced;
                    if (m_announced.TryGetValue(camera.Key, out announced) && announced == camera.Value) continue;
                    m_announced[camera.Key] = camera.Value;
                    string[] f = camera.Value.Split('|');
                    if (TEUPNP_on_device_found != null)
                        TEUPNP_on_device_found(this, new _DTeleEye_UPnP_SDKEvents_TEUPNP_on_device_foundEvent
                        {
                            serial_num = f[SERIAL],
                            model_name = f[MODEL],
                            site_name = f[SITE],
                            ip = f[IP],
                            port = ushort.Parse(f[PORT]),
                            surelink_enable = short.Parse(f[SLINK_ENABLE]),
                            surelink_addr = f[SLINK_ADDR],
                            support_factory_default = short.Parse(f[FACTORY_RESET]),
                            support_reset_password = short.Parse(f[RESET_PWD])
                        });
                }
            }
            while (m_responses.Count > 0)
            {
                short response = m_responses.Dequeue();
                if (TEUPNP_on_set_response != null)
                    TEUPNP_on_set_response(this, new _DTeleEye_UPnP_SDKEvents_TEUPNP_on_set_responseEvent { response = response });
            }
        }

        private string[] read_lines()
        {
            try
            {
                return File.ReadAllLines(m_path);
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        private static bool is_camera(string line, string serial)
        {
            string[] f = line.Split('|');
            return f.Length == FIELD_COUNT && !line.StartsWith("#") && (serial == null || f[SERIAL] == serial);
        }

        /// <summary>The cameras in the file by serial, each with its line; null when it can't be read.</summary>
        private Dictionary<string, string> read_cameras()
        {
            string[] lines = read_lines();
            if (lines == null) return null;
            Dictionary<string, string> cameras = new Dictionary<string, string>();
            foreach (string line in lines)
            {
                if (is_camera(line, null)) cameras[line.Split('|')[SERIAL]] = line;
            }
            return cameras;
        }

        private string[] find_camera(string serial)
        {
            Dictionary<string, string> cameras = read_cameras();
            string line;
            return cameras != null && cameras.TryGetValue(serial, out line) ? line.Split('|') : null;
        }
    }
}
