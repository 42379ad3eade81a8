/*
 * Pairs a release date with a version string, read and changed through get and set methods rather
 * than properties.
 */
using System;

public class Release
{
    private DateTime date;
    private String version;

    public Release(DateTime date, String version) {
        this.date = date;
        this.version = version;
    }

    public DateTime getDate()
    {
        return date;
    }

    public void setDate(DateTime date)
    {
        this.date = date;
    }

    public String getVersion()
    {
        return version;
    }

    public void setVersion(String version)
    {
        this.version = version;
    }
     
}
