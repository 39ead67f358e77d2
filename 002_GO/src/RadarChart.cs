/*
 * Draws a five-point radar chart as five triangle meshes that fan out from a centre vertex. Each
 * refresh scales the five outer points of the shared vertices array in place by value / maxValue.
 * It then builds one mesh per triangle from the whole array and finally restores the full-size
 * points, so the next refresh starts from the same outline. InitChartNum stores new values and
 * redraws, and Start points Event_PropertyChange at the same redraw.
 */
using UnityEngine;

/// <summary>
/// 图表组件
/// </summary>
public class RadarChart : MonoBehaviour
{
    /// <summary>
    /// 值变动时刷新
    /// </summary>
    public System.Action Event_PropertyChange;
    /// <summary>
    /// 主网格
    /// </summary>
    public MeshFilter meshFilter;

    /// <summary>
    /// Each filter gets one triangle made of the centre and two neighbouring outer points, going
    /// clockwise from the top point.
    /// </summary>
    public MeshFilter triangle_1_UpMeshFilter;
    public MeshFilter triangle_2_UpMeshFilter;
    public MeshFilter triangle_3_UpMeshFilter;
    public MeshFilter triangle_4_UpMeshFilter;
    public MeshFilter triangle_5_UpMeshFilter;

    /// <summary>
    /// The axis values in the order top, top-right, bottom-right, bottom-left and top-left; they
    /// scale vertices[1] through vertices[5] respectively.
    /// </summary>
    public int topValue = 100;
    public int topRightValue = 50;
    public int bottomRightValue = 100;
    public int bottomLeft = 50;
    public int topLeft = 100;

    /// <summary>
    /// 5个点坐标的中点，都是基于中点来计算
    /// </summary>
    private Vector3 middle = Vector3.zero;

    /// <summary>
    /// 上下左右最大的长度，根据这个长度来绘制图表
    /// </summary>
    private float maxLength = 70F;
    /// <summary>
    /// 图表的最大值
    /// </summary>
    private float maxValue = 200;
    /// <summary>
    /// 本组件创建的三角形网格
    /// </summary>
    private Mesh[] triangleMeshes = new Mesh[5];
    /// <summary>
    /// 5个点的坐标
    /// </summary>
    public Vector3[] vertices = new Vector3[] {
            new Vector3(0, 0, 0), new Vector3(0f, 74F, 0), new Vector3(69.72F, 23.86F, 0), new Vector3(43.277F, -57.5F, 0), new Vector3(-42.88F, -57.5F, 0), new Vector3(-69.45F, 22.1F, 0)
        };

    private void Start()
    {
        // Plain assignment replaces any handler already held in Event_PropertyChange instead of
        // adding to it.
        Event_PropertyChange = RefreshRadarChart;
        Reset();
    }

    /// <summary>
    /// Restores the full-length outline; RefreshRadarChart multiplies the array in place, so
    /// without this a second refresh would shrink points that were already scaled.
    /// </summary>
    private void Reset()
    {
        //重置坐标
        vertices[0] = new Vector3(0, 0, 0);
        vertices[1] = new Vector3(0f, 74F, 0);
        vertices[2] = new Vector3(69.72F, 23.86F, 0);
        vertices[3] = new Vector3(43.277F, -57.5F, 0);
        vertices[4] = new Vector3(-42.88F, -57.5F, 0);
        vertices[5] = new Vector3(-69.45F, 22.1F, 0);
    }

    private Mesh CreateMesh(int index)
    {
        if (triangleMeshes[index] != null)
        {
            Destroy(triangleMeshes[index]);
        }
        triangleMeshes[index] = new Mesh();
        return triangleMeshes[index];
    }

    public void InitChartNum(int tmpLeader,int tmpForce, int tmpFortune, int tmpPolitice, int tmpWisdon, int baseValue = 300)
    {
        topValue = tmpLeader;
        topRightValue = tmpForce;
        bottomRightValue = tmpFortune;
        bottomLeft = tmpPolitice;
        topLeft = tmpWisdon;
        RefreshRadarChart();
    }

    /// <summary>
    /// 刷新图表
    /// </summary>
    private void RefreshRadarChart()
    {
        //重置中点坐标
        vertices[0] = new Vector3(0, 0, 0);
        //计算最大值
        int maxNumber = topValue;
        // Finds the largest of the five values by comparing each in turn with the running maximum.
        if (topRightValue > maxNumber)
        {
            maxNumber = topRightValue;
        }
        if (bottomRightValue > maxNumber)
        {
            maxNumber = bottomRightValue;
        }
        if (bottomLeft > maxNumber)
        {
            maxNumber = bottomLeft;
        }
        if (topLeft > maxNumber)
        {
            maxNumber = topLeft;
        }

        //根据最大值来计算图表点坐标
        if (maxNumber > maxValue)
        {
            // maxValue only grows and is never lowered on later refreshes: a largest value of 250
            // against 200 sets it to 450, so that point reaches 250 / 450 ≈ 0.56 of full length,
            // and since it starts at 200 the division never sees zero.
            maxValue = maxNumber + 200;
        }

        //乘以系数，位置改变
        float tmpNumber = (float)topValue / maxValue;
        // For example, topValue 100 with maxValue 200 gives 0.5, which moves vertices[1] from (0,
        // 74) to (0, 37); a negative value would put the point on the opposite side of the centre.
        vertices[1] = vertices[1] * tmpNumber;

        tmpNumber = (float)topRightValue / maxValue;
        vertices[2] = vertices[2] * tmpNumber;

        tmpNumber = (float)bottomRightValue / maxValue;
        vertices[3] = vertices[3] * tmpNumber;

        tmpNumber = (float)bottomLeft / maxValue;
        vertices[4] = vertices[4] * tmpNumber;

        tmpNumber = (float)topLeft / maxValue;
        vertices[5] = vertices[5] * tmpNumber;

        //根据坐标重绘图表
        Mesh mesh = CreateMesh(0);
        // Every mesh gets all six vertices but indexes only three of them, with index 0 always the
        // centre.
        mesh.name = "triangle_1_upMesh";
        triangle_1_UpMeshFilter.mesh = mesh;
        mesh.vertices = vertices;
        mesh.triangles = new int[] 
        { 
         0, 1, 2  
        };

        mesh = CreateMesh(1);
        mesh.name = "triangle_2_upMesh";
        triangle_2_UpMeshFilter.mesh = mesh;
        mesh.vertices = vertices;
        mesh.triangles = new int[] 
        { 
            0,2,3
        };

        mesh = CreateMesh(2);
        mesh.name = "triangle_3_upMesh";
        triangle_3_UpMeshFilter.mesh = mesh;
        mesh.vertices = vertices;
        mesh.triangles = new int[] 
        { 
            0,3,4
        };

        mesh = CreateMesh(3);
        mesh.name = "triangle_4_upMesh";
        triangle_4_UpMeshFilter.mesh = mesh;
        mesh.vertices = vertices;
        mesh.triangles = new int[] 
        { 
            0,4,5
        };

        mesh = CreateMesh(4);
        mesh.name = "triangle_5_upMesh";
        triangle_5_UpMeshFilter.mesh = mesh;
        mesh.vertices = vertices;
        mesh.triangles = new int[] 
        { 
            0,5,1
        };

        // Must run after all five meshes have read the scaled positions, because it overwrites
        // them with the full-size outline.
        Reset();
    }
}
