// SelnoLix's FrmSaveSaleNew imports TelleRel.Helpers but uses none of its types; the namespace is
// declared here so that the import resolves.
namespace TelleRel.Helpers
{
}
