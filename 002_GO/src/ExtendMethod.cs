/*
 * Extension helpers for Transform. A path lookup walks '/'-separated segments, with '..' for the
 * parent and 'name[k]' for the k-th child of that name. Setters for single position axes choose
 * local or world space from a string flag.
 */
using UnityEngine;

public static class ExtendMethod
{
    public static Transform FindEx(this Transform root, string path)
    {
        //判断是否为空指针
        if( root == null )
            throw new System.NullReferenceException( "root cannot be null" );
        
        // An empty path returns the root itself; a null path returns null.
        if( path == string.Empty )
            return root;
        
        if( path == null )
            return null;

        // Example: "a/b[1]/../c" finds child a, then its second child named b, goes back up to a,
        // and finds c under a.
        string[] spath = path.Split('/');
        if ( root != null )
        {
            //扫描一级节点
            Transform target = root;
            for ( int j = 0; j < spath.Length && target != null; ++j )
            {
                string dirName = spath[j];
                // Empty segments are skipped; a leading '/' passes silently, while doubled or
                // trailing slashes log a warning.
                if( dirName.Length > 0 )
                {
                    if (dirName == "..")
                    {
                        target = target.parent;
                        if (target == null)
                            return null;
                    }
                    else if (dirName[dirName.Length - 1] != ']')
                    {
                        target = FindChildTransform(target, dirName, 0);
                    }
                    else
                    {
                        // Example: for "b[12]" the backward search from index 3 finds '[' at 1,
                        // giving index "12" and name "b". A segment ending in ']' with no '[' or
                        // with non-digits inside throws.
                        int pos = dirName.LastIndexOf("[", dirName.Length - 2);
                        string iindex = dirName.Substring(pos + 1, dirName.Length - 2 - pos);
                        target = FindChildTransform(target, dirName.Substring(0, pos), System.Convert.ToInt32(iindex));
                    }
                }
                else if( j > 0 )
                {
                    Debug.LogWarning("FindEx : path参数格式不正确 - " + path);
                }
                    
            }
            if ( target != null )
            {
                return target;
            }
            return null;
        }
        return null;
    }

    //设置Y坐标
    public static void SetYValue(this Transform vector, string isLocal, float yValue)
    {
        // Any flag containing "local" in any letter case selects local space; anything else
        // selects world space.
        if (isLocal.ToLower().Contains("local"))
            vector.localPosition = new Vector3(vector.transform.localPosition.x, yValue, vector.transform.localPosition.z);
        else
            vector.position = new Vector3(vector.transform.position.x, yValue, vector.transform.position.z);
    }

    //设置Ｘ坐标
    public static void SetXValue(this Transform vector, string isLocal, float xValue)
    {
        if (isLocal.ToLower().Contains("local"))
            vector.localPosition = new Vector3(xValue, vector.transform.localPosition.y, vector.transform.localPosition.z);
        else
            vector.position = new Vector3(xValue, vector.transform.position.y, vector.transform.position.z);
    }

    public static void SetXYValue(this Transform vector, string isLocal, float xValue, float yValue)
    {
        vector.SetXValue(isLocal, xValue);
        vector.SetYValue(isLocal, yValue);
    }

    public static void SetPosition(this Transform trans, float x, float y,float z, string isLocal = "local")
    {
        // Unlike SetXValue and SetYValue, this match is case-sensitive, so "Local" selects world
        // space.
        if (isLocal.Contains("local"))
            trans.localPosition = new Vector3(x, y, z);
        else
            trans.position = new Vector3(x, y, z);
    }

    public static void ResetLocalPositionToOne(this Transform trasform)
    {
        trasform.localPosition = Vector3.one;
    }

    static Transform FindChildTransform(Transform parent, string childName, int childIndex)
    {
        Transform child = null;
        if( parent != null )
        {
            int j = -1;
            // Counts children whose name matches exactly, in sibling order, and returns the match
            // numbered childIndex from zero; too few matches or a null parent give null.
            for( int i = 0; i < parent.childCount; ++i)
            {
                child = parent.GetChild(i);
                if( child.name.Length == childName.Length && child.name == childName )
                {
                    j++;
                    if( j == childIndex )
                        return child;
                }
            }
        }
        return null;
    }
}
