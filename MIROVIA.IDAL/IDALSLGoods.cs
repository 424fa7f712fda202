/*
 * Extends IDAL<SLGoodsInfo> with saving and reading one goods image by nullable Guid key, as a
 * System.Drawing.Image.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSLGoods : IDAL<MIROVIA.Model.SLGoodsInfo>
	{
		void SetGoodsPhoto(Guid? sysID, System.Drawing.Image img);
		System.Drawing.Image GetGoodsImage(Guid? sysID);
	}

}
