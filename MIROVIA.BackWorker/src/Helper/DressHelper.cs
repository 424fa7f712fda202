using MIROVIA.BackWorker.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.Helper
{
    /// <summary>
    /// 服装: reads a role's look from its save data, writes it back, and exports or imports it as
    /// a text file of "path=value" lines.
    /// </summary>
    internal class DressHelper
    {
        /// <summary>
        /// Each look part: its path in the unit's save data and its name.
        /// </summary>
        private static readonly string[,] Parts =
        {
            { TokenPath.RolePath_BattleBody, "战斗-身体" },
            { TokenPath.RolePath_BattleBack, "战斗-背面" },
            { TokenPath.RolePath_BattleHat, "战斗-帽子" },
            { TokenPath.RolePath_BattleHair, "战斗-毛发" },
            { TokenPath.RolePath_BattleHead, "战斗-头部" },
            { TokenPath.RolePath_Body, "身体" },
            { TokenPath.RolePath_Back, "背面" },
            { TokenPath.RolePath_Hat, "帽子" },
            { TokenPath.RolePath_Hair, "头发" },
            { TokenPath.RolePath_HairFront, "前发" },
            { TokenPath.RolePath_EyeBrows, "眉毛" },
            { TokenPath.RolePath_Eye, "眼睛" },
            { TokenPath.RolePath_Nose, "鼻子" },
            { TokenPath.RolePath_Mouth, "嘴巴" },
            { TokenPath.RolePath_MeiXin, "肌肉" },
            { TokenPath.RolePath_Head, "脸部" },
            { TokenPath.RolePath_FaceFull, "正脸" },
            { TokenPath.RolePath_FaceLeft, "半脸" },
            { TokenPath.RolePath_FaceRight, "右脸" }
        };

        internal static async Task SetJsonToRole(JToken token, Role role)
        {
            await Task.Run(() =>
            {
                var sex = (int)GlobalHelper.GetValue(token, TokenPath.RolePath_SexID);
                role.Sex = sex == 1 ? new Data(sex, "男") : new Data(sex, "女");

                var dress = new ObservableCollection<Data>();
                for (int i = 0; i < Parts.GetLength(0); i++)
                {
                    dress.Add(new Data(Parts[i, 0], (int)GlobalHelper.GetValue(token, Parts[i, 0])) { Name = Parts[i, 1] });
                }
                role.Dress = dress;
            });
        }

        internal static async Task SetRoleToJson(JToken token, Role role)
        {
            await Task.Run(() =>
            {
                if (role.Sex != null)
                {
                    GlobalHelper.SetValue(token, TokenPath.RolePath_SexID, role.Sex.ID, JTokenType.Integer);
                    GlobalHelper.SetValue(token, TokenPath.RolePath_BattleSexID, role.Sex.ID, JTokenType.Integer);
                }
                if (role.Dress != null)
                {
                    foreach (var part in role.Dress)
                    {
                        GlobalHelper.SetValue(token, part.UUID, part.ID, JTokenType.Integer);
                    }
                }
            });
        }

        /// <summary>
        /// Writes the role's look to "&lt;role name&gt;.txt" in the program folder: a "sex=" line,
        /// then one "path=value" line per part.
        /// </summary>
        internal static async Task Output(Role role)
        {
            await Task.Run(() =>
            {
                var builder = new StringBuilder();
                builder.AppendLine("sex=" + (role.Sex != null ? role.Sex.ID : 0));
                if (role.Dress != null)
                {
                    foreach (var part in role.Dress)
                    {
                        builder.AppendLine(part.UUID + "=" + part.ID);
                    }
                }
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, role.Name + ".txt"), builder.ToString());
            });
        }

        /// <summary>
        /// Reads a file written by Output into the role and its save data. Lines for unknown parts
        /// and lines that are not "key=number" are skipped.
        /// </summary>
        internal static async Task Input(Role role, string fileName)
        {
            await Task.Run(() =>
            {
                foreach (var line in File.ReadAllLines(fileName))
                {
                    var pair = line.Split('=');
                    if (pair.Length != 2 || !int.TryParse(pair[1], out int value))
                        continue;
                    if (pair[0] == "sex")
                    {
                        role.Sex = value == 1 ? new Data(value, "男") : new Data(value, "女");
                    }
                    else if (role.Dress != null)
                    {
                        foreach (var part in role.Dress)
                        {
                            if (part.UUID == pair[0])
                                part.ID = value;
                        }
                    }
                }
            });
            await SetRoleToJson(role.JToken, role);
        }
    }
}
