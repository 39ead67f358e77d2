/*
 * Describes one kind of worker: its id, the configuration row for that id, its localized name and
 * description, the food each worker consumes, and the building and resource it is linked to.
 */
using UnityEngine;

public class Worker : Population
{
    public int intId;
    public WorkerId id;
    public WorkerData workerData;

    public string nameText;
    public string spriteNameText;
    public string descriptionText;

    public Building building;
    public Resource resource;

    public Worker(WorkerId _id)
    {
        // A Lua replacement of the constructor skips Init entirely.
        if (LuaInject.HasPatch("Worker", "Worker"))
        {
            LuaInject.CallPatch("Worker", "Worker", this, _id);
            return;
        }
        Init(_id);
    }

    public void Init(WorkerId _id)
    {
        if (LuaInject.HasPatch("Worker", "Init"))
        {
            LuaInject.CallPatch("Worker", "Init", this, _id);
            return;
        }

        // Set through the property so intId stays equal to the numeric id.
        Id = _id;

        workerData = DataManager.GetWorkerData((int)Id);

        spriteNameText = workerData.Image;
        // Text keys are built from the numeric id, e.g. id 3 looks up worker_name_3. The
        // description text gets the food consumption as its {0} placeholder.
        nameText = LocalizationTool.GetText("worker_name_" + (int)Id);
        descriptionText = string.Format(LocalizationTool.GetText("worker_description_" + (int)_id), workerData.ConsumeFood);

        // 记录每个工人的消耗（用于ui显示）
        ConsumeFoodSingleCount = workerData.ConsumeFood;
    }

    public WorkerId Id
    {
        get { return id; }
        set
        {
            if (LuaInject.HasPatch("Worker", "Id"))
            {
                LuaInject.CallPatch("Worker", "Id", this, value);
                return;
            }
            id = value;
            intId = (int)id;
        }
    }

    public WorkerData WorkerData
    {
        get { return workerData; }
    }

    public string NameText
    {
        get { return nameText; }
    }

    public string SpriteNameText
    {
        get { return spriteNameText; }
    }

    public string DescriptionText
    {
        get { return descriptionText; }
    }

    public Building Building
    {
        get { return building; }
        set { building = value; }
    }

    public Resource Resource
    {
        get { return resource; }
        set { resource = value; }
    }
}
