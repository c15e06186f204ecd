/*
 * Receives barcodes posted as JSON over HTTP and republishes them as a .NET event. OnPost takes
 * the part of the url before "?", lowercased. Only for "postbarcode" does it deserialize the
 * request body into a Barcode and raise BarcodeRead synchronously. Every path gets a newly
 * created, serialized WebMessage back.
 */
using System;
using WebServer;
using WebSocketSharp.Server;
using System.IO;
using Newtonsoft.Json;


namespace Utility.WebServer
{
    public class Barcode
    {
        public string format { get; set; }

        public bool cancelled { get; set; }

        public string text { get; set; }

        public BarcodeType Type
        {
            // Enum.Parse is case-sensitive and throws if format is null or names no BarcodeType
            // member.
            get { return (BarcodeType)Enum.Parse(typeof(BarcodeType), format); }
        }
    }

    public class BarcodeReadEventArgs : EventArgs
    {
        public Barcode Barcode{get;set;}

        public BarcodeReadEventArgs(Barcode barcode)
        {
            this.Barcode = barcode;
        }
    }

    public class BarcodeReaderService : WebService
    {
        public event BarcodeReadEventHandler BarcodeRead;
        
        public BarcodeReaderService() : base("barcodereader","","")
        {
        }
        
        public override byte [] OnPost(string url, HttpRequestEventArgs args)
        {
            WebMessage wm = new WebMessage();

            // For example, "PostBarcode?id=1" becomes "postbarcode".
            string path = url.Split('?')[0].ToLower();

            if (path.Equals("postbarcode"))
            {
                System.IO.StreamReader stream = new System.IO.StreamReader(args.Request.InputStream);
                Barcode barcode = JsonConvert.DeserializeObject<Barcode>(stream.ReadToEnd());

                OnBarcodeRead(new BarcodeReadEventArgs(barcode));
            }           
           
            return wm.Serialize();
        }

        protected virtual void OnBarcodeRead(BarcodeReadEventArgs e)
        {
            // Handlers run on the thread serving the HTTP request, before the response is
            // returned.
            if (BarcodeRead != null)
                BarcodeRead(this, e);
        }
    }
}
