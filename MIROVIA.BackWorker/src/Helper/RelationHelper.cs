/*
 * Edits the relationship data held in each Role's JSON token (JToken). Numeric closeness values
 * sit in the "x.d" object, keyed by the other role's UUID. UUID lists sit in the arrays "x.a",
 * "x.p", "x.o", "x.u", "x.y", "x.t", "x.r", "x.e" and "x.w", a slot list sits in "x.q", and single
 * values sit in "x.i" and "x.s". Each Add method writes both sides of a link and then calls
 * ChangedIntim, which sets the closeness to 300 both ways. Each Del method first finds the other
 * role's token through GetRelationJToken and then clears both sides. When no matching role is
 * found, the Del method leaves that side untouched. Every public method changes the shared tokens
 * in place inside Task.Run, so each call needs to be awaited before the next one reads the same
 * roles.
 */
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.Helper {
    internal class RelationHelper {
        /// <summary>
        /// Closeness value that every Add method and ChangedData write through ChangedIntim.
        /// AddRelation is the only writer that takes the value from its caller.
        /// </summary>
        private static readonly double _DefalutIntim = 300;

        /// <summary>
        /// 寻找所有兄弟姐妹
        /// </summary>
        /// <param name="role"></param>
        /// <param name="roles"></param>
        internal static async Task AllBrother(Role role, ObservableCollection<Role> roles) {
            // Links every pair among the role's Lover entries, plus the first Married entry,
            // through the "x.r" arrays. With two lovers and a non-empty married UUID, objs holds 3
            // entries, which gives the pairs (0,1), (0,2) and (1,2), so there are 3
            // delete-then-add rounds.
            await Task.Run(async () => {
                if (role.Lover != null && role.Lover.Count > 0) {
                    // A new collection is built from the Lover entries, so adding the married
                    // entry below does not change role.Lover itself.
                    ObservableCollection<Relation> objs = new ObservableCollection<Relation>(role.Lover);
                    if (role.Married != null && role.Married.Count > 0
                        && !string.IsNullOrEmpty(role.Married[0].UUID))
                        objs.Add(role.Married[0]);
                    // The inner loop starts at i + 1, so each unordered pair is visited once and
                    // no entry is paired with itself.
                    for (int i = 0; i < objs.Count; i++) {
                        for (int j = i + 1; j < objs.Count; j++) {
                            // Each side is wrapped in a temporary Role built from the UUID and
                            // name in the relation, plus the token looked up in roles. Changes
                            // made through it therefore land in the real shared token.
                            Role i_role = new Role(objs[ i ].UUID, objs[ i ].Name, GetRelationJToken(objs[ i ], roles));
                            Role j_role = new Role(objs[ j ].UUID, objs[ j ].Name, GetRelationJToken(objs[ j ], roles));
                            // The existing "x.r" link between the pair is passed to DelBrother
                            // before AddBrother appends it again. Both awaits finish in order, so
                            // the add always follows the delete for the same pair.
                            await DelBrother(i_role, objs[ j ], roles);
                            await AddBrother(i_role, j_role);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 保存私密关系
        /// </summary>
        /// <param name="role"></param>
        /// <param name="selectedRelation"></param>
        internal static async Task SaveIntim(Role role, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Updates only the root's own "x.d" entry for the selected UUID, and only when
                // that entry already exists as a value. A missing entry is not created, and the
                // other role's entry is not touched.
                if (role.JToken.SelectToken("x.d") is JObject j_object) {
                    if (j_object.SelectToken(selectedRelation.UUID) is JValue j_value) {
                        j_value.Replace(selectedRelation.Intim);
                    }
                }
            });
        }
        #region 关系数据操作

        /// <summary>
        /// 添加好感
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        /// <returns></returns>
        internal static async Task AddRelation(Role rootRole, Role selectedRole, double intim) {
            // Unlike the other Add methods, the caller picks the closeness value. No relation
            // array is changed, and only ChangedIntim's two-way "x.d" / "x.s" write takes place.
            await Task.Run(() => {
                ChangedIntim(rootRole, selectedRole, intim);
            });
        }

        /// <summary>
        /// 删除好感
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        /// <returns></returns>
        internal static async Task DelRelation(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // The other role's token is looked up before anything is removed. If no role in
                // roles has the UUID, only the root side is cleared.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.d") is JObject rootIntimRelation) {
                    // JObject.Remove deletes the property keyed by the UUID. When the key is
                    // absent it does nothing.
                    rootIntimRelation.Remove(selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.d") is JObject selectIntim) {
                    selectIntim.Remove(rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 添加学生
        /// </summary>
        /// <param name="rootRole">主视角一定是学生</param>
        /// <param name="selectedRole">师傅</param>
        internal static async Task AddStudent(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // Appends without checking for an existing entry, so calling this twice for the
                // same pair leaves the UUID listed twice. The same holds for every Add method that
                // uses JArray.Add.
                if (rootRole.JToken.SelectToken("x.a") is JArray rootStudent) {
                    rootStudent.Add(selectedRole.UUID);
                }
                // The mirror entry goes into the selected role's "x.p", the opposite array to the
                // root's "x.a". AddMaster and DelMaster swap these two paths.
                if (selectedRole.JToken.SelectToken("x.p") is JArray rootMaster) {
                    rootMaster.Add(rootRole.UUID);
                }
                // Closeness is set after both arrays have been written. If either path is missing
                // or is not an array, that side is skipped quietly and the closeness is still
                // written.
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除学生
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        /// <returns></returns>
        internal static async Task DelStudent(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Removal from the root side uses the relation's UUID. The other side's removal
                // needs the token found in roles, and is skipped when none is found.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.a") is JArray rootStudent) {
                    GlobalHelper.Remove(rootStudent, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.p") is JArray selectMaster) {
                    GlobalHelper.Remove(selectMaster, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 添加师傅
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddMaster(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // The mirror of AddStudent: the root's "x.p" receives the selected UUID and the
                // selected role's "x.a" receives the root UUID.
                if (rootRole.JToken.SelectToken("x.p") is JArray rootMaster) {
                    rootMaster.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.a") is JArray rootStudent) {
                    rootStudent.Add(rootRole.UUID);
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除师傅
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        /// <returns></returns>
        internal static async Task DelMaster(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Undoes AddMaster by passing the same pair of paths to GlobalHelper.Remove, with
                // root and selected reversed compared with DelStudent.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.p") is JArray rootMaster) {
                    GlobalHelper.Remove(rootMaster, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.a") is JArray selectStudent) {
                    GlobalHelper.Remove(selectStudent, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 添加恋人
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddLover(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // Both roles use the same "x.o" path, so the link is symmetric. The same pattern
                // is used by "x.u" in AddBrotherBack and "x.r" in AddBrother.
                if (rootRole.JToken.SelectToken("x.o") is JArray rootLover) {
                    rootLover.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.o") is JArray roleLover) {
                    roleLover.Add(rootRole.UUID);
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除恋人
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelLover(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Reverses AddLover on both "x.o" arrays. The closeness entries in "x.d" are left
                // as they are; only DelRelation removes them.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.o") is JArray rootLover) {
                    GlobalHelper.Remove(rootLover, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.o") is JArray selectLover) {
                    GlobalHelper.Remove(selectLover, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 添加发小
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddBrotherBack(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // Same symmetric pattern as AddLover, but on the "x.u" arrays.
                if (rootRole.JToken.SelectToken("x.u") is JArray rootIntim) {
                    rootIntim.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.u") is JArray roleIntim) {
                    roleIntim.Add(rootRole.UUID);
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除发小
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelBrotherBack(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Reverses AddBrotherBack on both "x.u" arrays.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.u") is JArray rootIntim) {
                    GlobalHelper.Remove(rootIntim, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.u") is JArray selectIntim) {
                    GlobalHelper.Remove(selectIntim, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 添加孩子
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddChildrenBack(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // An asymmetric pair: the root's "x.y" gets the selected UUID and the selected
                // role's "x.t" gets the root UUID. AddParentBack uses the same two paths the other
                // way round.
                if (rootRole.JToken.SelectToken("x.y") is JArray rootIntim) {
                    rootIntim.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.t") is JArray roleIntim) {
                    roleIntim.Add(rootRole.UUID);
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除孩子
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelChildrenBack(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Reverses AddChildrenBack, passing the root's "x.y" and the other role's "x.t" to
                // GlobalHelper.Remove.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.y") is JArray rootIntim) {
                    GlobalHelper.Remove(rootIntim, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.t") is JArray selectIntim) {
                    GlobalHelper.Remove(selectIntim, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 添加父母
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddParentBack(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // Mirror of AddChildrenBack: the root's "x.t" and the selected role's "x.y".
                if (rootRole.JToken.SelectToken("x.t") is JArray rootIntim) {
                    rootIntim.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.y") is JArray roleIntim) {
                    roleIntim.Add(rootRole.UUID);
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除父母
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelParentBack(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Reverses AddParentBack on the root's "x.t" and the other role's "x.y".
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.t") is JArray rootIntim) {
                    GlobalHelper.Remove(rootIntim, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.y") is JArray selectIntim) {
                    GlobalHelper.Remove(selectIntim, rootRole.UUID);
                }
            });
        }
        /// <summary>
        /// 添加兄弟姐妹
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddBrother(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // Symmetric link on the "x.r" arrays. AllBrother calls this for every pair after
                // first calling DelBrother.
                if (rootRole.JToken.SelectToken("x.r") is JArray rootIntim) {
                    rootIntim.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.r") is JArray roleIntim) {
                    roleIntim.Add(rootRole.UUID);
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除兄弟姐妹
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelBrother(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Reverses AddBrother on both "x.r" arrays. AllBrother also calls it, with a
                // temporary Role as the root.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.r") is JArray rootIntim) {
                    GlobalHelper.Remove(rootIntim, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.r") is JArray selectIntim) {
                    GlobalHelper.Remove(selectIntim, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 隐私添加子女
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddChildrenPrivate(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // The child list "x.e" is a growing array, while the child's "x.q" is treated as
                // fixed slots that are filled in place rather than appended to.
                if (rootRole.JToken.SelectToken("x.e") is JArray rootChildren) {
                    rootChildren.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.q") is JArray roleparent) {
                    // Writes the root UUID into the first slot whose text is empty. Example:
                    // ["P1", ""] becomes ["P1", rootUUID]. If no slot is empty, for example ["P1",
                    // "P2"], "x.q" is left unchanged while "x.e" still gets the new child.
                    for (int i = 0; i < roleparent.Count; i++) {
                        if (string.IsNullOrEmpty(roleparent[ i ].ToString())) {
                            roleparent[ i ] = rootRole.UUID;
                            break;
                        }
                    }
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 隐私删除子女
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelChildrenPrivate(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Removes the child from the root's "x.e" list. The child's "x.q" slot list goes
                // to GlobalHelper.ClearJArray rather than Remove, which matches the way
                // AddChildrenPrivate writes into existing slots instead of appending.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.e") is JArray rootChildren) {
                    GlobalHelper.Remove(rootChildren, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.q") is JArray selectParent) {
                    GlobalHelper.ClearJArray(selectParent, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 添加子女
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        internal static async Task AddChildren(Role rootRole, Role selectedRole) {
            await Task.Run(() => {
                // Same as AddChildrenPrivate except that the root's list is "x.w" instead of
                // "x.e". The parent slot in "x.q" is filled by the same first-empty-slot scan.
                if (rootRole.JToken.SelectToken("x.w") is JArray rootChildren) {
                    rootChildren.Add(selectedRole.UUID);
                }
                if (selectedRole.JToken.SelectToken("x.q") is JArray roleparent) {
                    for (int i = 0; i < roleparent.Count; i++) {
                        if (string.IsNullOrEmpty(roleparent[ i ].ToString())) {
                            roleparent[ i ] = rootRole.UUID;
                            break;
                        }
                    }
                }
                ChangedIntim(rootRole, selectedRole, _DefalutIntim);
            });
        }

        /// <summary>
        /// 删除子女
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelChildren(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Reverses AddChildren: the root's "x.w" goes to GlobalHelper.Remove and the
                // child's "x.q" goes to GlobalHelper.ClearJArray.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (rootRole.JToken.SelectToken("x.w") is JArray rootChildren) {
                    GlobalHelper.Remove(rootChildren, selectedRelation.UUID);
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.q") is JArray selectParent) {
                    GlobalHelper.ClearJArray(selectParent, rootRole.UUID);
                }
            });
        }

        /// <summary>
        /// 删除父亲
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        /// <returns></returns>
        internal static async Task DelParent(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // Here the root is the child. The root's UUID is passed to Remove for both the
                // parent's "x.w" and "x.e" lists, because the link may have been made through
                // either AddChildren or AddChildrenPrivate.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                if (selectRoleToken != null) {
                    if (selectRoleToken.SelectToken("x.w") is JArray select_children) {
                        GlobalHelper.Remove(select_children, rootRole.UUID);
                    }
                    if (selectRoleToken.SelectToken("x.e") is JArray select_pchildren) {
                        GlobalHelper.Remove(select_pchildren, rootRole.UUID);
                    }
                }
                // The root's own "x.q" slots are handled after the parent's lists. This runs even
                // when the parent's token was not found in roles.
                if (rootRole.JToken.SelectToken("x.q") is JArray root_parent) {
                    GlobalHelper.ClearJArray(root_parent, selectedRelation.UUID);
                }
            });
        }

        /// <summary>
        /// 删除另一半
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="roles"></param>
        internal static async Task DelMarried(Role rootRole, Relation selectedRelation, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // The "x.i" value is blanked to an empty string on both sides rather than removed,
                // so the property stays in place for later writes such as ChangedData's Replace.
                JToken selectRoleToken = GetRelationJToken(selectedRelation, roles);
                // Only a JValue at "x.i" is matched; if the path resolves to anything else, the
                // root side is left unchanged.
                if (rootRole.JToken.SelectToken("x.i") is JValue rootMarried) {
                    rootMarried.Replace("");
                }
                if (selectRoleToken != null
                    && selectRoleToken.SelectToken("x.i") is JValue selectMarried) {
                    selectMarried.Replace("");
                }
            });
        }

        /// <summary>
        /// 父子角色关系修改（底下所有孩子的父亲都会自动更新，但父亲不会自动换，保持和主视角一致）
        /// </summary>
        /// <param name="path"></param>
        /// <param name="selectedRelation"></param>
        /// <param name="selectedIndex"></param>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        /// <param name="roles"></param>
        internal static async Task ChangedData(string path, Relation selectedRelation, int selectedIndex, Role rootRole, Role selectedRole, ObservableCollection<Role> roles) {
            await Task.Run(() => {
                // selectedRelation names the role currently in the slot being replaced, and
                // selectedRole is the role taking its place. The old role's token is looked up by
                // UUID and may be null.
                Role selectRole = roles.ToList().Find(x => x.UUID == selectedRelation.UUID);
                JToken selectRoleToken = selectRole?.JToken;
                // The branch depends on what the path resolves to on the root. An array is treated
                // as an indexed slot list, and a single value is replaced outright.
                if (rootRole.JToken.SelectToken(path) is JArray root_children) {
                    // The root UUID is passed to Remove for the outgoing role's "x.w" and "x.e"
                    // lists. Both are cleared because it is not known which one held the link.
                    if (selectRoleToken != null) {
                        if (selectRoleToken.SelectToken("x.w") is JArray select_children) {
                            GlobalHelper.Remove(select_children, rootRole.UUID);
                        }
                        if (selectRoleToken.SelectToken("x.e") is JArray select_pchildren) {
                            GlobalHelper.Remove(select_pchildren, rootRole.UUID);
                        }
                    }
                    // The incoming role always gets the root added to "x.w", the non-private list,
                    // whichever list the outgoing role used.
                    if (selectedRole.JToken.SelectToken("x.w") is JArray role_children) {
                        role_children.Add(rootRole.UUID);
                    }
                    // selectedIndex must be a valid index into the array at path; the slot is
                    // overwritten, not inserted. Example: with ["A", "B"] at path and index 1, the
                    // array becomes ["A", newUUID].
                    root_children[ selectedIndex ] = selectedRole.UUID;
                    ChangedIntim(rootRole, selectedRole, _DefalutIntim);
                } else if (rootRole.JToken.SelectToken(path) is JValue parent_value) {
                    // Single-value case: the outgoing role's "x.i" is blanked, the incoming role's
                    // "x.i" is pointed at the root, and then the root's value at path is set to
                    // the incoming UUID. The root's own "x.i" changes only if path is "x.i".
                    if (selectRoleToken != null
                         && selectRoleToken.SelectToken("x.i") is JValue selectMarried) {
                        selectMarried.Replace("");
                    }
                    if (selectedRole.JToken.SelectToken("x.i") is JValue i_value) {
                        i_value.Replace(rootRole.UUID);
                    }
                    parent_value.Replace(selectedRole.UUID);
                    ChangedIntim(rootRole, selectedRole, _DefalutIntim);
                }
            });
        }

        /// <summary>
        /// 关系集合获取
        /// </summary>
        /// <param name="token"></param>
        /// <param name="path"></param>
        /// <param name="roles"></param>
        /// <returns></returns>
        internal static async Task<ObservableCollection<Relation>> GetRelation(JToken token, string path, ObservableCollection<Role> roles, bool isRelation = false) {
            // Reads relations from a token without changing it. A null token gives an empty
            // collection.
            return await Task.Run(() => {
                ObservableCollection<Relation> relations = new ObservableCollection<Relation>();
                if (token != null) {
                    if (isRelation) {
                        // With isRelation set, the path must lead to an object such as "x.d". Each
                        // property becomes a Relation with the key as UUID, a name from
                        // GlobalHelper.GetRoleName and the value as closeness. Example: {"id1":
                        // 300} gives one Relation with UUID "id1" and closeness 300. The value
                        // text must parse as a double, otherwise double.Parse throws a
                        // FormatException.
                        foreach (JProperty list in token.SelectToken(path)) {
                            relations.Add(new Relation(list.Name, GlobalHelper.GetRoleName(roles, list.Name), double.Parse(list.Value.ToString())));
                        }
                    } else {
                        // Otherwise the path must lead to an array, and each element's text
                        // becomes a UUID with no closeness value passed. Empty strings in slot
                        // arrays such as "x.q" also produce entries.
                        foreach (JValue list in token.SelectToken(path)) {
                            relations.Add(new Relation(list.ToString(), GlobalHelper.GetRoleName(roles, list.ToString())));
                        }
                    }
                }
                return relations;
            });
        }
        #endregion

        /// <summary>
        /// 根据关系中的UUID判断是否存在选中角色并获取其数据Token
        /// </summary>
        /// <param name="relation"></param>
        /// <param name="roles"></param>
        /// <returns></returns>
        private static JToken GetRelationJToken(Relation relation, ObservableCollection<Role> roles) {
            // Returns the token of the first role in roles whose UUID matches the relation's UUID,
            // or null if there is none. ToList takes a snapshot, so the search reads a copy of the
            // collection's current items.
            Role role = roles.ToList().Find(x => x.UUID == relation.UUID);
            return role?.JToken;
        }

        /// <summary>
        /// 改变好感度
        /// </summary>
        /// <param name="rootRole"></param>
        /// <param name="selectedRole"></param>
        /// <param name="intim"></param>
        private static void ChangedIntim(Role rootRole, Role selectedRole, double intim) {
            // A null root makes the whole call do nothing. Both directions are written only when a
            // root is given.
            if (rootRole != null) {
                // If the root is the player, the selected role's single "x.s" value is overwritten
                // instead of a keyed "x.d" entry. SelectToken must find "x.s" here, because the
                // result is used without a null check.
                if (rootRole.IsPlayer) {
                    selectedRole.JToken.SelectToken("x.s").Replace(intim);
                } else {
                    // For a role that is not the player, the selected role's "x.d" entry keyed by
                    // the root UUID is updated if it is a value, and added otherwise. Example:
                    // roots "A" and "B" with 300 give B."x.d"["A"] = 300.
                    if (selectedRole.JToken.SelectToken("x.d") is JObject i_jobj) {
                        if (i_jobj.SelectToken(rootRole.UUID) is JValue j_value) {
                            j_value.Replace(intim);
                        } else {
                            i_jobj.Add(new JProperty(rootRole.UUID, intim));
                        }
                    }
                }
                // The root's own "x.d" entry for the selected UUID is always set or added,
                // whatever IsPlayer says. In the example above, A."x.d"["B"] = 300. If "x.d" is
                // missing or is not an object, this side is skipped.
                if (rootRole.JToken.SelectToken("x.d") is JObject jObj) {
                    if (jObj.SelectToken(selectedRole.UUID) is JValue i_value) {
                        i_value.Replace(intim);
                    } else {
                        jObj.Add(new JProperty(selectedRole.UUID, intim));
                    }
                }
            }
        }
    }
}
