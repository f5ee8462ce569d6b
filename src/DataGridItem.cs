using System;

namespace BIS_L_WinCE5_App
{
// One entry of the list; the main window's DataGrid shows its public properties as columns.
public class DataGridItem
{
    private ushort  m_Address;
    private string  m_Data;
    private string  m_Format;
    private uint    m_Datalength;


    public DataGridItem(ushort address, string data, string format, uint length)
    {
        m_Address = address;
        m_Data = data;
        m_Format = format;
        m_Datalength = length;
    }

    public ushort Address
    {
        get{ return m_Address; }
    }

    public string Data
    {
        get{ return m_Data; }
    }

    public string Format
    {
        get{ return m_Format; }
    }

    public uint Datalength
    {
        get{ return m_Datalength; }
    }
}
}
