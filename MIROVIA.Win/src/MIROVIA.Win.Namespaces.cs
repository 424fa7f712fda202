// Namespaces that windows of MIROVIA.Win name in a using directive but take no type from: the
// project's shared helpers (Pub), its web-service reference (WebSvrRef) and the older Fun folders
// (DAL, DAL.SQL, FunSC, AppCode). None of their classes is among the sources and no window calls
// one, so each is declared here empty, which is all those using directives need.
// MIROVIA.Win.Control is left out on purpose: inside namespace MIROVIA.Win it would hide
// System.Windows.Forms.Control from every window that names Control as a type.
namespace MIROVIA.Win.Pub { }
namespace MIROVIA.Win.WebSvrRef { }
namespace MIROVIA.Fun.DAL { }
namespace MIROVIA.Fun.DAL.SQL { }
namespace MIROVIA.Fun.FunSC { }
namespace MIROVIA.Fun.AppCode { }
