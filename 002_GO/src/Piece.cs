/*
 * Builds an inventory item for a hero piece from its id: the constructor loads PieceData and fills
 * in the name, sprite, quality, piece type and description, and setting Count stores the new
 * amount and notifies any listener.
 */
using System;

public class Piece : ResObject
{
    public PieceData pieceData;
    public PieceType selfType;
    public Piece(int id)
    {

        if (LuaInject.HasPatch("Piece", "Piece"))
        {
            LuaInject.CallPatch("Piece", "Piece", this, id);
            return;
        }

        Id = id;
        this.PieceData = DataManager.GetPieceData(id);
        // Name and description are looked up by text keys built from the id, e.g. id 5 gives
        // piece_name_5.
        nameText = TextManager.GetText(string.Format("piece_name_{0}", id));
        spriteNameText = pieceData.Image;
        Type = ItemType.HeroPiece;
        Quality = this.PieceData.Quality;
        selfType = (PieceType)this.PieceData.Type;
        descriptionText = TextManager.GetText(string.Format("piece_description_{0}", this.PieceData.ID));
    }

    public PieceData PieceData
    {
        get { return pieceData; }
        set { pieceData = value; }
    }

    public override int Count
    {
        get { return count; }
        set
        {
            if (LuaInject.HasPatch("Piece", "Count"))
            {
                LuaInject.CallPatch("Piece", "Count", this, value);
                return;
            }

            count = value;
            // The propCount callback is optional; without one the count is only stored.
            if (propCount != null)
            {
                propCount(count);
            }
        }
    }

}
