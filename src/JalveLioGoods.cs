/*
 * Holds one equipment item row; power, stability, sight and price each come as six separate fields
 * numbered 0 to 5, not as arrays.
 */
using System;

[Serializable]
public class JalveLioGoods
{
    public int id;
    public string prj;
    public float version;
    public string equipment;
    public bool isActive;
    public string name;
    public string material;
    /// <summary>
    /// With no array or indexer, code reading one of the six values must pick the field by its
    /// name.
    /// </summary>
    public float power0;
    public float power1;
    public float power2;
    public float power3;
    public float power4;
    public float power5;
    public float stability0;
    public float stability1;
    public float stability2;
    public float stability3;
    public float stability4;
    public float stability5;
    public float sight0;
    public float sight1;
    public float sight2;
    public float sight3;
    public float sight4;
    public float sight5;
    /// <summary>
    /// loss is a single value, unlike the four stats split into six fields.
    /// </summary>
    public float loss;
    public float price0;
    public float price1;
    public float price2;
    public float price3;
    public float price4;
    public float price5;
}
