/*
 * Wraps one settable display name string, which is empty when the object is built without an
 * argument.
 */
namespace WindowsApplication2.Helper_Classes
{
   public  class cGCTranType
    {
       private string displayname;

       public cGCTranType()
       {
           this.displayname = "";
       }

       public cGCTranType(string pName)
       {
           this.displayname = pName;
       }

       public string DisplayName
       {
           get {return this.displayname;}
           set {this.displayname = value;}
       }
    }
}
