/*
 * Plain key-and-title pair, not a protobuf contract, set through its constructor and left mutable.
 */
namespace Weldania.Video.Subtitles.Serialize
{
    public class SelectItemInfo
    {
        public SelectItemInfo(string key,string title)
        {
            Key = key;
            Title = title;
        }
        public string Key { get; set; }
        public string Title { get;set; }

    }
}
