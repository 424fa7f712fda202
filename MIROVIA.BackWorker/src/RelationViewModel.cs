/*
 * Drives the relation editor for one selected role. It keeps the full role list, loads a grade
 * list from the SQLite cache, and exposes commands that add, change, delete or save the role's
 * relations. Messages drive the flow: a Loading message supplies the roles and grades, and a
 * SelectedItem message picks the role whose relation lists are rebuilt from its JSON token. Each
 * editing command calls a RelationHelper method, reloads the role's lists and broadcasts an
 * UpdateDataGridInfo message carrying the role. The add, change, delete, save and sibling commands
 * do nothing until both Role and RoleList are set.
 */
using System.Linq;
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SQLite;
using System.Windows;
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Common;
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Interface;
using MIROVIA.BackWorker.Windows;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// ViewModel -> 关系
    /// </summary>
    public class RelationViewModel : ViewModel, IRelationCommand, IAddDataCommand, IChangedDataCommand, IDelDataCommand, ISaveDataCommand, ISearchCommand, ISelectedRootRoleCommand
    {
        #region =============== 定义 ===============

        /// <summary>
        /// 关系-角色
        /// </summary>
        private Role _Role;

        /// <summary>
        /// 关系-父母
        /// </summary>
        private Relation _Parent;

        /// <summary>
        /// 关系-子女
        /// </summary>
        private Relation _Children;

        /// <summary>
        /// 关系-私生子女
        /// </summary>
        private Relation _ChildrenPrivate;

        /// <summary>
        /// 关系-兄弟姐妹
        /// </summary>
        private Relation _Brother;

        /// <summary>
        /// 关系-干亲父母
        /// </summary>
        private Relation _ParentBack;

        /// <summary>
        /// 关系-干亲子女
        /// </summary>
        private Relation _ChildrenBack;

        /// <summary>
        /// 关系-干亲兄弟姐妹
        /// </summary>
        private Relation _BrotherBack;

        /// <summary>
        /// 关系-配偶
        /// </summary>
        private Relation _Married;

        /// <summary>
        /// 关系-情人
        /// </summary>
        private Relation _Lover;

        /// <summary>
        /// 关系-师傅
        /// </summary>
        private Relation _Master;

        /// <summary>
        /// 关系-师徒
        /// </summary>
        private Relation _Student;

        /// <summary>
        /// 关系-关系(世仇、盟友等)
        /// </summary>
        private Relation _Relation;

        /// <summary>
        /// 关系-关系类型
        /// </summary>
        private Data _Grade;

        /// <summary>
        /// 关系类型列表
        /// </summary>
        private ObservableCollection<Data> _GradeList;

        /// <summary>
        /// 角色列表
        /// </summary>
        private ObservableCollection<Role> _RoleList;
        
        /// <summary>
        /// 角色搜索列表
        /// </summary>
        private ObservableCollection<Role> _RoleSearchList;

        /// <summary>
        /// Data改变时执行的命令
        /// </summary>
        public RelayCommand<CommandParameter> AddDataCommand { get; set; }

        /// <summary>
        /// Data改变时执行的命令
        /// </summary>
        public RelayCommand<CommandParameter> ChangedDataCommand { get; set; }

        /// <summary>
        /// Data改变时执行的命令
        /// </summary>
        public RelayCommand<CommandParameter> DelDataCommand { get; set; }

        /// <summary>
        /// Data改变时执行的命令
        /// </summary>
        public RelayCommand<CommandParameter> SaveDataCommand { get; set; }

        /// <summary>
        /// ListBox中数据改变时执行的命令
        /// </summary>
        public RelayCommand<object> SelectedRootRoleCommand { get; set; }

        /// <summary>
        /// 查询时执行的命令
        /// </summary>
        public RelayCommand<string> SearchCommand { get; set; }
        /// <summary>
        /// 配置当前角色与父母的兄弟姐妹关系
        /// </summary>
        public RelayCommand AllBrotherCommand { get; set; }

        /// <summary>
        /// 关系-角色
        /// </summary>
        public Role Role
        {
            // The role being edited. Every add, change, delete, save and sibling handler skips its
            // work while this is null, and setting it through Set notifies bound views.
            get => _Role;
            set=>Set(ref _Role, value);
        }

        /// <summary>
        /// 关系-父母
        /// </summary>
        public Relation Parent
        {
            // The single parent entry that the delete and change commands act on. It is separate
            // from Role.Parent, which SelectedRoleChanged fills with the whole list. DelData also
            // requires this entry's UUID to be non-null and non-empty.
            get => _Parent;
            set=>Set(ref _Parent, value);
        }

        /// <summary>
        /// 关系-子女
        /// </summary>
        public Relation Children
        {
            // The child entry passed to DelChildren. It is checked only for null, unlike Parent,
            // which also needs a UUID.
            get => _Children;
            set=>Set(ref _Children, value);
        }

        /// <summary>
        /// 关系-私生子女
        /// </summary>
        public Relation ChildrenPrivate
        {
            // The entry passed to DelChildrenPrivate. The full list lives on Role.ChildrenPrivate.
            get => _ChildrenPrivate;
            set => Set(ref _ChildrenPrivate, value);
        }

        /// <summary>
        /// 关系-兄弟姐妹
        /// </summary>
        public Relation Brother
        {
            // Like the other single-entry properties in this class, this holds the one item a
            // delete command targets, while Role carries the complete lists.
            get => _Brother;
            set=>Set(ref _Brother, value);
        }
        
        /// <summary>
        /// 关系-干亲父母
        /// </summary>
        public Relation ParentBack
        {
            // The entry passed to DelParentBack. It is only checked for null before the call.
            get => _ParentBack;
            set=>Set(ref _ParentBack, value);
        }

        /// <summary>
        /// 关系-干亲子女
        /// </summary>
        public Relation ChildrenBack
        {
            get => _ChildrenBack;
            set=>Set(ref _ChildrenBack, value);
        }

        /// <summary>
        /// 关系-干亲兄弟姐妹
        /// </summary>
        public Relation BrotherBack
        {
            get => _BrotherBack;
            set=>Set(ref _BrotherBack, value);
        }

        /// <summary>
        /// 关系-配偶
        /// </summary>
        public Relation Married
        {
            // The spouse entry targeted by both the delete-spouse and change-spouse commands.
            // ChangedData always replaces index 0 for it.
            get => _Married;
            set=>Set(ref _Married, value);
        }

        /// <summary>
        /// 关系-情人
        /// </summary>
        public Relation Lover
        {
            get => _Lover;
            set=>Set(ref _Lover, value);
        }

        /// <summary>
        /// 关系-师傅
        /// </summary>
        public Relation Master
        {
            // The entry passed to DelMaster when the matching delete parameter arrives.
            get => _Master;
            set=>Set(ref _Master, value);
        }

        /// <summary>
        /// 关系-师徒
        /// </summary>
        public Relation Student
        {
            // The entry passed to DelStudent when the matching delete parameter arrives.
            get => _Student;
            set=>Set(ref _Student, value);
        }

        /// <summary>
        /// 关系-关系(世仇、盟友等)
        /// </summary>
        public Relation Relation
        {
            // Shared by SaveData, which hands it to SaveIntim, and by DelData, which hands it to
            // DelRelation. Saving is skipped while it is null.
            get => _Relation;
            set=>Set(ref _Relation, value);
        }

        /// <summary>
        /// 关系类型
        /// </summary>
        public Data Grade
        {
            // Set to the first GradeList entry after loading and again after each add or change
            // dialog finishes. This gives every dialog the same starting grade.
            get => _Grade;
            set=>Set(ref _Grade, value);
        }

        /// <summary>
        /// 关系类型列表
        /// </summary>
        public ObservableCollection<Data> GradeList
        {
            // Filled in Loading from the cache database. It stays empty after Clear until the next
            // Loading message with roles.
            get => _GradeList;
            set=>Set(ref _GradeList, value);
        }

        /// <summary>
        /// 角色列表
        /// </summary>
        public ObservableCollection<Role> RoleList
        {
            // Replaced by the list carried in the Loading message. It is passed to the relation
            // readers, the name lookup and the change and delete helpers.
            get => _RoleList;
            set=>Set(ref _RoleList, value);
        }
        
        /// <summary>
        /// 角色搜索列表
        /// </summary>
        public ObservableCollection<Role> RoleSearchList
        {
            // Search does nothing until this has been assigned. Each search replaces it with a new
            // filtered collection.
            get => _RoleSearchList;
            set=>Set(ref _RoleSearchList, value);
        }

        /// <summary>
        /// The index passed to ChangedData when a parent is replaced. It starts at -1, only the
        /// ChangedParent branch reads it, and nothing in this class assigns it.
        /// </summary>
        public int SelectedParentIndex { get; set; } = -1;
        #endregion

        #region =============== 逻辑方法及消息 ===============

        /// <summary>
        /// 监听消息—Loading
        /// </summary>
        /// <param name="args"></param>
        private async void Loading(LoadingArgs args)
        {
            // Clear runs first, dropping the old selection and emptying the previous collections
            // in place, even when the message carries no roles.
            Clear();
            if (args != null && args.Roles != null)
            {
                RoleList = args.Roles;
                // The connection lives only for the grade query. The await sits inside the using
                // block, so the connection is disposed only after GetDataList finishes.
                using (var conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != ConnectionState.Open)
                        conn.Open();
                    // Loads the "Grade" list with the argument 2 and then selects its first entry.
                    // The selector therefore starts filled whenever the query returns data.
                    GradeList = await Global.GetDataList(conn,"Grade", 2);
                    if(GradeList!=null && GradeList.Count>0)
                        Grade = GradeList[0];
                }
            }
        }
        
        /// <summary>
        /// 监控消息—SelectedRoleChanged
        /// </summary>
        /// <param name="role"></param>
        private async void SelectedRoleChanged(Role role)
        {
            try
            {
                 // Raises the busy state. The finally block lowers it again on success, on a
                 // caught exception, and when role is null.
                 SendBusyState(1);
                if (role != null)
                {
                    Role = role;
                    // Empties the role's existing relation lists first. The spouse list below is
                    // filled with Add rather than assigned, so it depends on being emptied before
                    // each reload, or entries from earlier selections would remain.
                    Role.ClearRelation();
                    // Each list is read from its own path in the role's JSON token, with names
                    // resolved against RoleList. The reads run one after another in the order
                    // written, each awaited before the next.
                    Role.Parent = await RelationHelper.GetRelation(Role.JToken, "x.q", RoleList);
                    Role.Children = await RelationHelper.GetRelation(Role.JToken, "x.w", RoleList);
                    Role.ChildrenPrivate = await RelationHelper.GetRelation(Role.JToken, "x.e", RoleList);
                    Role.Brother = await RelationHelper.GetRelation(Role.JToken, "x.r", RoleList);
                    Role.ParentBack = await RelationHelper.GetRelation(Role.JToken, "x.t", RoleList);
                    Role.ChildrenBack = await RelationHelper.GetRelation(Role.JToken, "x.y", RoleList);
                    Role.BrotherBack = await RelationHelper.GetRelation(Role.JToken, "x.u", RoleList);
                    // The spouse is read as a single identifier rather than a list, then wrapped
                    // in one Relation named through GlobalHelper.GetRoleName. If the path is
                    // absent, SelectToken yields null, ToString throws, and the catch below
                    // reports it.
                    var uuid = Role.JToken.SelectToken("x.i").ToString();
                    Role.Married.Add(new Relation(uuid,GlobalHelper.GetRoleName(RoleList,uuid)));
                    Role.Lover = await RelationHelper.GetRelation(Role.JToken, "x.o", RoleList);
                    Role.Master = await RelationHelper.GetRelation(Role.JToken, "x.p", RoleList);
                    Role.Student = await RelationHelper.GetRelation(Role.JToken, "x.a", RoleList);
                    // Only this read passes true as the extra argument to GetRelation.
                    Role.Relation = await RelationHelper.GetRelation(Role.JToken, "x.d", RoleList,true);
                }
            }
            catch (Exception e)
            {
                // Errors are reported through Send instead of propagating. This matters because an
                // async void method has no caller that could catch them.
                Send(e);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// 配置角色的兄弟姐妹关系
        /// </summary>
        private async void AllBrother()
        {
            try
            {
                // Raises the busy state, paired with the call in finally. The nested
                // SelectedRoleChanged call raises and lowers its own busy state as well.
                SendBusyState(1);
                if (Role != null && RoleList != null)
                {
                    // Hands the role and the full role list to RelationHelper.AllBrother, which
                    // updates the role's sibling data.
                    await RelationHelper.AllBrother(Role,RoleList);
                    // SelectedRoleChanged is async void and is not awaited, so it runs until its
                    // first await and then returns. The message on the next line can therefore go
                    // out before all relation lists are rebuilt. The same ordering applies after
                    // every helper call in this class.
                    SelectedRoleChanged(Role);
                    // The role itself is the payload, sent under the UpdateDataGridInfo token cast
                    // to int, for listeners registered on that token.
                    Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                }
            }
            catch (Exception e)
            {
                Send(e);
            }
            finally
            {
                SendBusyState(-1);
            }
        }
        
        /// <summary>
        /// 改变数据时执行的命令—保存
        /// </summary>
        /// <param name="param"></param>
        private async void SaveData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                // Only the SaveRelation parameter is handled. Any other parameter, or a null
                // Relation selection, just raises and lowers the busy state with no change.
                if (Role != null && RoleList != null && param == CommandParameter.SaveRelation && Relation != null)
                {
                    // SaveIntim receives the role, the selected Relation entry and RoleList.
                    // Afterwards the lists are reloaded and the grid is notified, with the same
                    // unawaited ordering as in AllBrother.
                    await RelationHelper.SaveIntim(Role,Relation, RoleList);
                    SelectedRoleChanged(Role);
                    Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                }
            }
            catch (Exception e)
            {
                Send(e);
            }
            finally
            {
                SendBusyState(-1);
            }
        }
        
        /// <summary>
        /// 改变数据时执行的命令—删除
        /// </summary>
        /// <param name="param"></param>
        private async void DelData(CommandParameter param)
        {
            try
            {
                // Busy state is raised here and lowered in finally, whichever branch runs or if
                // none matches.
                SendBusyState(1);
                if (Role != null && RoleList != null)
                {
                    //删除父母关系
                    if (param == CommandParameter.DelParent && Parent != null && Parent.UUID != null && Parent.UUID != "")
                    {
                        // Only the parent branch also rejects a null or empty UUID; the other
                        // branches check the selection only for null. Each branch tests its own
                        // CommandParameter value.
                        await RelationHelper.DelParent(Role, Parent, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int)Token.UpdateDataGridInfo); 
                    }

                    //删除子女关系
                    if (param == CommandParameter.DelChildren && Children != null)
                    {
                        // The same pattern repeats for every relation kind: call the matching
                        // RelationHelper delete with the selected entry and RoleList, reload the
                        // role, then notify the grid.
                        await RelationHelper.DelChildren(Role, Children, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }

                     //删除私生子女关系
                    if (param == CommandParameter.DelChildrenPrivate && ChildrenPrivate != null)
                    {
                        // Deletes the selected entry from the private-children list through its
                        // own helper, then reloads and notifies.
                        await RelationHelper.DelChildrenPrivate(Role, ChildrenPrivate, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除兄弟姐妹关系
                    if (param == CommandParameter.DelBrother && Brother != null)
                    {
                        await RelationHelper.DelBrother(Role, Brother, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除干亲父母关系
                    if (param == CommandParameter.DelParentBack && ParentBack != null)
                    {
                        await RelationHelper.DelParentBack(Role, ParentBack, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除干亲关系
                    if (param == CommandParameter.DelChildrenBack && ChildrenBack != null)
                    {
                        await RelationHelper.DelChildrenBack(Role, ChildrenBack, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除干亲兄弟姐妹关系
                    if (param == CommandParameter.DelBrotherBack && BrotherBack != null)
                    {
                        await RelationHelper.DelBrotherBack(Role, BrotherBack, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除情人关系
                    if (param == CommandParameter.DelLover && Lover != null)
                    {
                        await RelationHelper.DelLover(Role, Lover, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除师徒关系
                    if (param == CommandParameter.DelMaster && Master != null)
                    {
                        await RelationHelper.DelMaster(Role, Master, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除师傅关系
                    if (param == CommandParameter.DelStudent && Student != null)
                    {
                        await RelationHelper.DelStudent(Role, Student, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除关系
                    if (param == CommandParameter.DelRelation && Relation != null)
                    {
                        // Deletes the same Relation entry that SaveData passes to SaveIntim.
                        await RelationHelper.DelRelation(Role, Relation, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                    
                    //删除伴侣关系
                    if (param == CommandParameter.DelMarried && Married != null)
                    {
                        // Uses the Married selection, which ChangedData also targets when
                        // replacing a spouse.
                        await RelationHelper.DelMarried(Role, Married, RoleList);
                        SelectedRoleChanged(Role);
                        Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception from any helper ends the remaining branches and is reported through
                // Send.
                Send(e);
            }
            finally
            {
                SendBusyState(-1);
            }
        }
        
        /// <summary>
        /// 改变数据时执行的命令—修改
        /// </summary>
        /// <param name="param"></param>
        private async void ChangedData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (Role != null && RoleList != null)
                {
                    // The dialog window is built with this view model before the parameter is
                    // checked, so it exists even when neither branch applies.
                    var rw = new RelationWindow(this);
                    //修改父母关系
                    if (param == CommandParameter.ChangedParent && Parent != null)
                    {
                        // The change runs only when ShowDialog on the owner window returns an
                        // IList. Only its first item is used, and an empty list makes selecteds[0]
                        // throw, which the catch reports through Send.
                        if (rw.ShowDialog(DialogService._window) is System.Collections.IList selecteds)
                        {
                            // Replaces the parent at SelectedParentIndex under the parent path
                            // with the chosen role. If the first item is not a Role, as Role
                            // yields null, and null is passed on unchanged.
                            await RelationHelper.ChangedData("x.q", Parent, SelectedParentIndex, Role, selecteds[0] as Role, RoleList);
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                    }
                    
                    //修改伴侣
                    if (param == CommandParameter.ChangedMarried && Married != null)
                    {
                        if (rw.ShowDialog(DialogService._window) is System.Collections.IList selecteds)
                        {
                            // The spouse is replaced at index 0 of the "x.i" path, the same path
                            // from which SelectedRoleChanged reads the single spouse entry.
                            await RelationHelper.ChangedData("x.i", Married, 0, Role,selecteds[0] as Role, RoleList);
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                    }
                    // Once the dialog code has run without throwing, the search list is emptied
                    // and Grade is reset to the first grade, so the next opening of the dialog
                    // begins from the same state.
                    if (RoleSearchList != null)
                    {
                        RoleSearchList.Clear();
                        if(GradeList!=null && GradeList.Count>0)
                            Grade = GradeList[0];
                    }
                    
                }
            }
            catch (Exception e)
            {
                Send(e);
            }
            finally
            {
                SendBusyState(-1);
            }
        }
        
        /// <summary>
        /// 改变数据时执行的命令—添加
        /// </summary>
        /// <param name="param"></param>
        private async void AddData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (Role != null && RoleList != null)
                {
                    // Unlike ChangedData, the dialog is shown for every parameter before the
                    // branches are checked. A parameter with no matching branch still opens it and
                    // then changes nothing.
                    var rw = new RelationWindow(this);
                    if (rw.ShowDialog(DialogService._window) is System.Collections.IList selecteds)
                    {
                        //增加子女关系
                        if (param == CommandParameter.AddChildren)
                        {
                            // Each selected item is added in turn, and each helper call is awaited
                            // before the next. An item that is not a Role reaches the helper as
                            // null.
                            foreach (var selected in selecteds)
                            {
                                await RelationHelper.AddChildren(Role,selected as Role);
                            }
                            // The reload and the grid notification happen once, after all
                            // selections are added, not once per item.
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo); 
                        }
                        
                        //增加私生子女关系
                        if (param == CommandParameter.AddChildrenPrivate)
                        {
                            foreach (var selected in selecteds)
                            {
                                // Private children are added one by one in the same way; a failure
                                // partway leaves the earlier additions in place and skips the
                                // reload.
                                await RelationHelper.AddChildrenPrivate(Role, selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加兄弟姐妹关系
                        if (param == CommandParameter.AddBrother)
                        {
                            foreach (var selected in selecteds)
                            {
                                // Siblings are added with AddBrother using the same per-item loop
                                // and a single reload afterwards.
                                await RelationHelper.AddBrother(Role, selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加干亲父母关系
                        if (param == CommandParameter.AddParentBack)
                        {
                            foreach (var selected in selecteds)
                            {
                                await RelationHelper.AddParentBack(Role,selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加干亲子女关系
                        if (param == CommandParameter.AddChildrenBack)
                        {
                            foreach (var selected in selecteds)
                            {
                                await RelationHelper.AddChildrenBack(Role,selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加干亲兄弟姐妹关系
                        if (param == CommandParameter.AddBrotherBack)
                        {
                            foreach (var selected in selecteds)
                            {
                                await RelationHelper.AddBrotherBack(Role,selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加情人关系
                        if (param == CommandParameter.AddLover)
                        {
                            foreach (var selected in selecteds)
                            {
                                // Lovers are added with AddLover in the same per-item loop.
                                await RelationHelper.AddLover(Role, selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加师徒关系
                        if (param == CommandParameter.AddMaster)
                        {
                            foreach (var selected in selecteds)
                            {
                                await RelationHelper.AddMaster(Role, selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加师傅关系
                        if (param == CommandParameter.AddStudent)
                        {
                            foreach (var selected in selecteds)
                            {
                                await RelationHelper.AddStudent(Role, selected as Role);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                        
                        //增加关系
                        if (param == CommandParameter.AddRelation)
                        {
                            foreach (var selected in selecteds)
                            {
                                // No add helper here receives RoleList. AddRelation alone takes a
                                // third argument, the fixed value 300, for every selected role.
                                await RelationHelper.AddRelation(Role, selected as Role, 300);
                            }
                            SelectedRoleChanged(Role);
                            Messenger.Default.Send(Role, (int) Token.UpdateDataGridInfo);
                        }
                    }
                    // The search list and Grade are reset after the dialog, as in ChangedData,
                    // even when the dialog returned no selection.
                    if (RoleSearchList != null)
                    {
                        RoleSearchList.Clear();
                        if(GradeList!=null && GradeList.Count>0)
                            Grade = GradeList[0];
                    }
                }
            }
            catch (Exception e)
            {
                Send(e);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="value"></param>
        private void Search(string value)
        {
            // Search is ignored until both lists exist.
            if (RoleSearchList != null && RoleList != null)
            {
                // The old collection is cleared in place and then replaced by a new instance,
                // which reaches views through the property setter.
                RoleSearchList.Clear();
                // A null or empty term copies every role. Otherwise string.Contains keeps names
                // that hold the term as an ordinal, case-sensitive substring, so "An" matches
                // "Anna" but not "anna".
                RoleSearchList = string.IsNullOrEmpty(value)
                    ? new ObservableCollection<Role>(RoleList)
                    : new ObservableCollection<Role>(RoleList.Where(x => x.Name.Contains(value)));
            }
        }

        /// <summary>
        /// 定位到某关系
        /// </summary>
        /// <param name="obj"></param>
        private void SelectedRootRole(object obj)
        {
            // Accepts any object from the list box and acts only on a Relation with a non-empty
            // UUID. That UUID is broadcast under the RelationIsRoot token, and no state in this
            // view model changes.
            var item = obj as Relation;
            if (item != null && !string.IsNullOrEmpty(item.UUID))
            {
                Messenger.Default.Send(item.UUID, (int)Token.RelationIsRoot);
            }
        }
        #endregion

        protected override void RegMessenger()
        {
            // Loading data and role selection both arrive as messages keyed by integer tokens.
            // Cleanup removes these registrations again.
            Messenger.Default.Register<LoadingArgs>(this, (int) Token.Loading, Loading);
            Messenger.Default.Register<Role>(this, (int)Token.SelectedItem, SelectedRoleChanged);
        }
        protected override void InitCommand()
        {
            // Each command passes its bound parameter to its handler. The handlers read the
            // current selection properties when they run, not when the command was created.
            AddDataCommand = new RelayCommand<CommandParameter>(AddData);
            ChangedDataCommand = new RelayCommand<CommandParameter>(ChangedData);
            DelDataCommand = new RelayCommand<CommandParameter>(DelData);
            SaveDataCommand = new RelayCommand<CommandParameter>(SaveData);
            SearchCommand = new RelayCommand<string>(Search);
            // AllBrotherCommand takes no parameter and always acts on the current Role.
            AllBrotherCommand = new RelayCommand(AllBrother);
            SelectedRootRoleCommand = new RelayCommand<object>(SelectedRootRole);
        }

        protected override void Clear()
        {
            // Nulls each single-entry selection and the grade, then empties the collections in
            // place.
            Role = null;
            Parent = null;
            Children = null;
            ChildrenPrivate = null;
            Brother = null;
            ParentBack = null;
            ChildrenBack = null;
            BrotherBack = null;
            Lover = null;
            Master = null;
            Student = null;
            Relation = null;
            Grade = null;
            // The collections are emptied rather than set to null, so the same instances stay in
            // the properties and the null checks elsewhere still pass.
            if (RoleList != null)
            {
                RoleList.Clear();
            }
            if (RoleSearchList != null)
            {
                RoleSearchList.Clear();
            }
            if (GradeList != null)
            {
                GradeList.Clear();
            }
        }
        public override void Cleanup()
        {
            // Runs the base cleanup, drops all data, then unregisters from every message, so no
            // Loading or SelectedItem message reaches this instance afterwards.
            base.Cleanup();
            Clear();
            Messenger.Default.Unregister(this);
        }
    }
}
