/*
 * Builds one static lookup table of per-sample settings the first time the class is touched, and
 * exposes it through the public Data field. Each outer key is a sample name. It maps to an inner
 * table whose values are typed as object, so a reader must cast each value back to the type
 * written here, such as string for TitleId and SCID or string[] for Capabilities. Four entries
 * (cssockets, gamechat, mp2015, networking-unet) also carry a SocketDefinitions list of six socket
 * descriptions each. There are no methods, so all behaviour comes from the initializer.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The class has no instance members; everything is reached through the static field. Its
/// initializer runs once, before first use. Each entry in a collection initializer is added with
/// Add, so a repeated key in either the outer table or any inner table makes Add throw
/// ArgumentException. That surfaces as a TypeInitializationException on the first access to the
/// class, and later accesses fail the same way.
/// </summary>
public class SampleSettings
{
    /// <summary>
    /// Keys use the default case-sensitive comparer, so lookups must match the spelling exactly.
    /// For example, "ConsoleInfo" is capitalised but "users" is not, and the indexer throws
    /// KeyNotFoundException for "Users". Capabilities is an empty string[] rather than null, except
    /// in gamechat, which lists two. In the socket lists, port is a string such as "4444" and must
    /// be parsed. Protocol is 1 for the first four sockets and 0 for the two Tcp ones. The key
    /// "sessionRequirment" must be read with that spelling. Each of the four socket lists is its
    /// own instance, so editing one does not change the others.
    /// </summary>
    public static Dictionary<string, Dictionary<string, object>> Data
        = new Dictionary<string, Dictionary<string, object>> {
            { "ConsoleInfo", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "CurrentApp", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_B" },
                    { "SCID", "SCID_B" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "users", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "getgamerpictureasync", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "oncontrollerpairingchanged", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "reputationservice", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "storage", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "cssockets", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_C" },
                    { "SCID", "SCID_C" },
                    { "Capabilities", new string[] { } },
                    { "SocketDefinitions",
                        new List<Dictionary<string, object>> {
                            new Dictionary<string, object> {
                                { "name", "AllowAllSocket" },
                                { "port", "4444" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3 } },
                                { "templateName", "AllowAllTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "GameChatTemplate" },
                                { "port", "4323" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "GameChatTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketClient" },
                                { "port", "6000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketServer" },
                                { "port", "7000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketServer" },
                                { "port", "8080" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketClient" },
                                { "port", "8081" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                        }
                    }
                }
            },

            { "gamechat", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_C" },
                    { "SCID", "SCID_C" },
                    { "Capabilities", new string[] { "KinectAudio", "KinectGamechat" } },
                    { "SocketDefinitions",
                        new List<Dictionary<string, object>> {
                            new Dictionary<string, object> {
                                { "name", "AllowAllSocket" },
                                { "port", "4444" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3 } },
                                { "templateName", "AllowAllTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "GameChatTemplate" },
                                { "port", "4323" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "GameChatTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketClient" },
                                { "port", "6000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketServer" },
                                { "port", "7000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketServer" },
                                { "port", "8080" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketClient" },
                                { "port", "8081" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                        }
                    }
                }
            },

            { "mp2015", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_C" },
                    { "SCID", "SCID_C" },
                    { "Capabilities", new string[] { } },
                    { "SocketDefinitions",
                        new List<Dictionary<string, object>> {
                            new Dictionary<string, object> {
                                { "name", "AllowAllSocket" },
                                { "port", "4444" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3 } },
                                { "templateName", "AllowAllTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "GameChatTemplate" },
                                { "port", "4323" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "GameChatTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketClient" },
                                { "port", "6000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketServer" },
                                { "port", "7000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketServer" },
                                { "port", "8080" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketClient" },
                                { "port", "8081" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                        }
                    }
                }
            },

            { "networking-unet", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_C" },
                    { "SCID", "SCID_C" },
                    { "Capabilities", new string[] { } },
                    { "SocketDefinitions",
                        new List<Dictionary<string, object>> {
                            new Dictionary<string, object> {
                                { "name", "AllowAllSocket" },
                                { "port", "4444" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3 } },
                                { "templateName", "AllowAllTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "GameChatTemplate" },
                                { "port", "4323" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "GameChatTemplate" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketClient" },
                                { "port", "6000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "UdpCsSocketServer" },
                                { "port", "7000" },
                                { "protocol", 1 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "UdpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketServer" },
                                { "port", "8080" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketServer" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                            new Dictionary<string, object> {
                                { "name", "TcpCsSocketClient" },
                                { "port", "8081" },
                                { "protocol", 0 },
                                { "usages", new int[] { 0, 1, 3, 6 } },
                                { "templateName", "TcpCsSocketClient" },
                                { "sessionRequirment", 1 },
                                { "deviceUsages", new int[] { 0 } }
                            },
                        }
                    }
                }
            },

            { "unitypluginlog", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "examplepinvoke", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "examplewrapper", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "gamepad", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "gamedvr", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "Achievements", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "DataPlatform", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "Leaderboard", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "RTAandStatistics", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "SimplifiedAchievements", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_D" },
                    { "SCID", "SCID_D" },
                    { "Capabilities", new string[] { } }
                }
            },

            { "Friends", new Dictionary<string, object> {
                    { "TitleId", "TITLE_ID_A" },
                    { "SCID", "SCID_A" },
                    { "Capabilities", new string[] { } }
                }
            },

    };
}
