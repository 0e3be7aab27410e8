/*
 * Holds an integer ID and two strings, EN and IND, through properties backed by private fields,
 * with no validation.
 */
using System;

namespace daltato.com.strukture
{
    class spinnerdata
    {

private int _id;
    private String _en;
    private String _ind;

/// <summary>
/// Leaves every field at its default: zero for the ID and null for both strings.
/// </summary>
public spinnerdata() {
    }

    public int ID {
get{return _id;}
set {_id = value ;}
    }

   public string EN{
    get { return _en ;}
    set{_en = value;}
    }

   public string IND{
       get { return _ind; }
       set { _ind = value;}
       }

 
    }
}
