/*
 * Declares the dual COM interface through which ToEAN13 is called.
 */
using System;
using System.Runtime.InteropServices;

[Guid("F969EF95-74D6-4c80-BC73-577419BD8626")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
[ComVisible(true)]
public interface IEAN13Ufl
{
    string ToEAN13(string mString);
}
