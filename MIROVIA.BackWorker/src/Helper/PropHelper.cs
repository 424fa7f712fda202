/*
 * Reads and edits the item list held under z.allProps in a JSON token, and builds item lists from
 * the ItemProps table of a SQLite database. Each entry carries a string key in q and an array w.
 * In w, index 2 is a count, and the item id sits at index 1 when w[0] is 1 and at index 4
 * otherwise. Other slots refer to entries by their q value through the arrays h and j, so deleting
 * or clearing entries also blanks the matching slots there. The methods that touch the token or
 * the database run their work through Task.Run.
 */
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SQLite;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.Helper
{
    internal class PropHelper
    {
        /// <summary>
        /// Returns true when at least one search item has a nonzero Num, whether that item was
        /// merged or appended. Items with Num 0 are skipped entirely. Because the ||
        /// short-circuits, ChangedNum only runs when GetSelectedItem returns non-null.
        /// </summary>
        internal static async Task<bool> AddData(JToken token, ObservableCollection<Prop> searchProps, ObservableCollection<Prop> props)
        {
            return await Task.Run(() =>
            {
                bool result = false;
                if (searchProps != null && props != null && token != null)
                {
                    JArray items = token.SelectToken("z.allProps") as JArray;
                    if (items != null)
                    {
                        foreach (Prop item in searchProps)
                        {
                            if (item.Num != 0)
                            {
                                result = true;
                                // An item that props yields a match for, and that has an entry with
                                // w[0] equal to 1, is merged into that entry. For example, an existing
                                // count of 3 plus 5 gives 8. Any other item is appended as a new entry.
                                if (ObservableCollectionHelper.GetSelectedItem(props, item.ID) == null || !ChangedNum(items, item.ID, item.Num))
                                {
                                    items.Add(item.ToJObject());
                                }
                            }
                        }
                    }
                }
                return result;
            });
        }

        /// <summary>
        /// Appends one entry with no merge step, so the list can end up holding two entries with
        /// the same id.
        /// </summary>
        internal static async Task AddData(JToken token, Prop prop)
        {
            await Task.Run(() =>
            {
                if (token != null && prop != null)
                {
                    JArray items = token.SelectToken("z.allProps") as JArray;
                    if (items != null)
                    {
                        items.Add(prop.ToJObject());
                    }
                }
            });
        }

        /// <summary>
        /// Replaces the count rather than adding to it, and only for entries with w[0] equal to 1.
        /// The first such entry whose q equals prop.UUID is updated and the loop stops. When none
        /// matches, nothing changes.
        /// </summary>
        internal static async Task ChangedData(JToken token, Prop prop)
        {
            await Task.Run(() =>
            {
                if (token != null && prop != null)
                {
                    JArray items = token.SelectToken("z.allProps") as JArray;
                    if (items != null)
                    {
                        for (int i = 0; i < items.Count; i++)
                        {
                            if ((int)items[i]["w"][0] == 1)
                            {
                                if (items[i]["q"].ToString() == prop.UUID)
                                {
                                    items[i]["w"][2] = prop.Num;
                                    break;
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Only props with IsSelected set are removed. Each one goes through DelProp, which also
        /// blanks references to it in h and j.
        /// </summary>
        internal static async Task DelData(JToken token, ObservableCollection<Prop> props)
        {
            await Task.Run(() =>
            {
                if (token != null && props != null)
                {
                    JArray items = token.SelectToken("z.allProps") as JArray;
                    if (items != null)
                    {
                        foreach (Prop prop in props)
                        {
                            if (prop.IsSelected)
                            {
                                DelProp(token, items, prop.UUID);
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Keeps only the entries whose w[1] is one of the seven ids listed in the switch and
        /// removes the rest. When z.allProps exists, every slot of h and j is then blanked.
        /// </summary>
        internal static async Task ClearAllData(JToken token)
        {
            await Task.Run(() =>
            {
                JArray items = token.SelectToken("z.allProps") as JArray;
                if (items != null)
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        // w[1] is read for every entry, including those whose w[0] is not 1.
                        int id = (int)items[i]["w"][1];

                        switch (id)
                        {
                            case 10001: continue;
                            case 10011: continue;
                            case 10021: continue;
                            case 10022: continue;
                            case 10031: continue;
                            case 10032: continue;
                            case 10041: continue;
                            default:
                                items.RemoveAt(i);
                                // Stepping back after RemoveAt stops the entry that shifted into
                                // index i from being skipped. With two removable entries A and B,
                                // A goes at i 0, i becomes -1, and the loop increment brings it
                                // back to 0 for B.
                                i--;
                                break;
                        }
                    }

                    JArray equips = token.SelectToken("h") as JArray;
                    if (equips != null)
                    {
                        for (int i = 0; i < equips.Count; i++)
                        {
                            // Slots are set to an empty string rather than removed, so h and j
                            // keep their length.
                            equips[i] = "";
                        }
                    }

                    JArray fav = token.SelectToken("j") as JArray;
                    if (fav != null)
                    {
                        for (int i = 0; i < fav.Count; i++)
                        {
                            fav[i] = "";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Pairs each category code with a display label. Code 0 is the value GetProps(int) treats
        /// as every type except 6, 7 and 8.
        /// </summary>
        internal static ObservableCollection<Data> GetPropTypeList()
        {
            return new ObservableCollection<Data>()
            {
                new Data(0, "全部"),
                new Data(1, "丹药"),
                new Data(10, "丹方"),
                new Data(9, "技艺书"),
                new Data(3, "装备"),
                new Data(4, "材料"),
                new Data(5, "兴趣"),
                new Data(2, "其它"),
                new Data(11, "MOD")
            };
        }

        /// <summary>
        /// Builds one Prop per entry of z.allProps. Names and extra values come from ItemProps over
        /// a single connection opened once for the whole loop.
        /// </summary>
        internal static async Task<ObservableCollection<Prop>> GetProps(JToken token)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<Prop> results = new ObservableCollection<Prop>();
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    JArray items = token.SelectToken("z.allProps") as JArray;
                    if (items != null)
                    {
                        foreach (JToken item in items)
                        {
                            int id = 0;

                            // The id location depends on w[0]: index 1 when it is 1, index 4 for
                            // any other value.
                            if ((int)item["w"][0] == 1)
                            {
                                id = (int)item["w"][1];
                            }
                            else
                            {
                                id = (int)item["w"][4];
                            }

                            string name = Tools.GetName(conn, "ItemProps", id);

                            // When no name is found, the id text is used as the name, so id 10001
                            // shows as "10001". q becomes the Prop's UUID and w[2] its count.
                            results.Add(new Prop(item["q"].ToString(), id, name == null ? id.ToString() : name, (int)item["w"][2], Tools.GetValue(conn, "ItemProps", id, 3), Tools.GetValue(conn, "ItemProps", "Tips", id)));
                        }
                    }
                }
                return results;
            });
        }

        /// <summary>
        /// Lists enabled ItemProps rows as new Props, each with a fresh UUID from Tools.GetUUID and
        /// a count of 0, so they can be passed to AddData.
        /// </summary>
        internal static async Task<ObservableCollection<Prop>> GetProps(int type)
        {
            return await Task.Run(() =>
            {
                ObservableCollection<Prop> results = new ObservableCollection<Prop>();
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    // Type 0 selects every enabled row whose Type is not 6, 7 or 8, and any other
                    // value selects rows of exactly that Type. The value is an int, so the
                    // concatenated text holds only digits and an optional minus sign.
                    using (SQLiteCommand comm = new SQLiteCommand(type == 0 ? "SELECT * FROM ItemProps WHERE Type <> '8' AND Type <> '6' AND Type <> '7' AND IsEnabled = '1'" : "SELECT * FROM ItemProps WHERE Type = '" + type.ToString() + "' AND IsEnabled = '1'", conn))
                    {
                        using (SQLiteDataReader reader = comm.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Column 5 may be NULL, in which case the Prop receives null for
                                // it; columns 1 to 4 are read without a null check.
                                string name = !reader.IsDBNull(5) ? reader.GetString(5) : null;
                                results.Add(new Prop(Tools.GetUUID(), reader.GetInt32(1), reader.GetString(2), 0, reader.GetInt32(3), reader.GetString(4), name));
                            }
                        }
                    }
                }
                return results;
            });
        }

        /// <summary>
        /// Removes only the first entry whose q equals uuid, then blanks every h and j slot holding
        /// that uuid. Those arrays keep their length, so positions of other slots do not move.
        /// </summary>
        private static void DelProp(JToken token, JArray array, string uuid)
        {
            for (int i = 0; i < array.Count; i++)
            {
                if (array[i]["q"].ToString() == uuid)
                {
                    array.RemoveAt(i);
                    break;
                }
            }

            JArray equips = token.SelectToken("h") as JArray;
            if (equips != null)
            {
                for (int i = 0; i < equips.Count; i++)
                {
                    if (equips[i].ToString() == uuid)
                    {
                        equips[i] = "";
                    }
                }
            }

            JArray fav = token.SelectToken("j") as JArray;
            if (fav != null)
            {
                for (int i = 0; i < fav.Count; i++)
                {
                    if (fav[i].ToString() == uuid)
                    {
                        fav[i] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Adds num to the first entry with w[0] equal to 1 and w[1] equal to id, and says whether
        /// one matched. Nothing changes when no entry matches.
        /// </summary>
        private static bool ChangedNum(JArray array, int id, int num)
        {
            for (int i = 0; i < array.Count; i++)
            {
                if ((int)array[i]["w"][0] == 1)
                {
                    if ((int)array[i]["w"][1] == id)
                    {
                        // The stored count and num are added as ints, and the first matching entry
                        // is the only one changed.
                        array[i]["w"][2] = (int)array[i]["w"][2] + num;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
