/*
 * PurchaseOrder is 1, Receive 2, Transfer 3, Viewing 99; 0 is unnamed.
 */
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.InvForms
{
    public enum cSelectSource { PurchaseOrder =1,Receive,Transfer,Viewing =99}

}
