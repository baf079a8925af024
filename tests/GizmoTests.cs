using UnityEngine;
using Xunit;

public class GizmoTests : SceneTest
{
    [Fact]
    public void GizmoDrawsAOneUnitWireSphereAtTheObject()
    {
        GameObject lObject = new GameObject("Gizmo");
        lObject.AddComponent<Gizmo>();
        lObject.transform.position = new Vector3(1, 2.5f, -3);

        string lOutput = Output(() => lObject.SendMessage("OnDrawGizmos"));

        Assert.Contains("DrawWireSphere center (1.0, 2.5, -3.0) radius 1", lOutput);
    }
}
