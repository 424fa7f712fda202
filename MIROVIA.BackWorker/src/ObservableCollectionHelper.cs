using MIROVIA.BackWorker.Model;
using System.Collections.ObjectModel;


namespace MIROVIA.BackWorker
{
    /// <summary>
    /// list.Remove方法补充
    /// </summary>
    static class ObservableCollectionHelper 
    {
        /// <summary>
        /// 功能类似于ObservableCollection<T>系统remove方法的补充，暂时未提供失败时的处理应对列处理
        /// 提供一个备用空间，预防移除对象的时候，元素对象已经被移除,使用uuid作为判断符
        /// T 为表元素类型
        /// list 是传递子类数据列表
        /// uuid 为传递子类数据列表UUID属性值
        /// </summary>
        public static void Remove<T>(this ObservableCollection<T> list, string uuid) where T : BaseData
        {
            // Removing inside the foreach works only because the method returns right after. Going
            // on to the next iteration would throw InvalidOperationException once the collection
            // has changed. Only the first match is removed, and no match leaves the list
            // untouched.
            foreach (T item in list)
            {
                // String == compares by value, so a null uuid matches items whose UUID is also
                // null.
                if (item.UUID == uuid)
                {
                    list.Remove(item);
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// 返回指定对象属性，在ObservableCollection中的下标Index
        /// </summary>
        /// <typeparam name="T">  </typeparam>
        /// <param name="list">  </param>
        /// <param name="uuid"> </param>
        /// <returns></returns>
        internal static int GetSelectedIndex<T>(this ObservableCollection<T> list, string uuid) where T : BaseData
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].UUID == uuid)
                    return i;
            }
            // -1 means no item has this UUID. The list itself must not be null.
            return -1;
        }

        /// <summary>
        /// 返回指定对象属性，在ObservableCollection中的下标Index
        /// </summary>
        /// <typeparam name="T">  </typeparam>
        /// <param name="list">  </param>
        /// <param name="id"> </param>
        /// <returns></returns>
        internal static int GetSelectedIndex<T>(this ObservableCollection<T> list, int id) where T : BaseData
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ID == id)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 返回玩家角色的对象数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        internal static Role GetPlayerName(this ObservableCollection<Role> list)
        {
            // A null list yields null rather than throwing. If several roles carry the player
            // flag, the first one wins.
            if (list != null) {
                foreach (Role r in list) {
                    if (r.IsPlayer)
                        return r;
                }
            }
            return null;
        }

        /// <summary>
        /// 返回指定对象属性，已选中的项目
        /// </summary>
        /// <typeparam name="T"> </typeparam>
        /// <param name="list"> </param>
        /// <returns></returns>
        internal static T GetSelectedItem<T>(this ObservableCollection<T> list) where T : BaseData
        {
            foreach (T item in list)
            {
                // The first selected item wins, and the result is null when nothing is selected.
                if (item.IsSelected)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// 返回指定对象属性，已选中项目的属性值匹配现指定属性v（UUID）
        /// </summary>
        /// <typeparam name="T">  </typeparam>
        /// <param name="list">  </param>
        /// <param name="uuid"> </param>
        /// <returns></returns>
        internal static T GetSelectedItem<T>(this ObservableCollection<T> list, string uuid) where T : BaseData
        {
            for (int i = 0; i < list.Count; i++)
            {
                // This overload matches on UUID alone and does not consult IsSelected.
                if (list[i].UUID == uuid)
                    return list[i];
            }
            return null;
        }

        /// <summary>
        /// 返回指定对象属性，已选中项目的属性值匹配现指定属性v（ID）
        /// </summary>
        /// <typeparam name="T"> </typeparam>
        /// <param name="list"> </param>
        /// <param name="id"> </param>
        /// <returns></returns>
        internal static T GetSelectedItem<T>(this ObservableCollection<T> list, int id) where T : BaseData
        {
            for (int i = 0; i < list.Count; i++)
            {
                // The first item with this ID wins, and the result is null when none matches.
                if (list[i].ID == id)
                    return list[i];
            }
            return null;
        }
    }
}
