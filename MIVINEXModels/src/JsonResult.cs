/*
 * Holds a success flag, message text and file path together.
 */
namespace MIVINEXModels
{
    public class JsonResult
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string filepath { get; set; }
    }
}
