// Stand-in for the AdsSDK2Platform ad plug-in: SelectionScript only names its namespace.
namespace AdsSDK2Platform
{
}
