/*
 * Fills a detail panel with the description of one board block and sizes its background to fit the
 * text. Block types 2, 3 and 0 use fixed strings. Type 1 shows an empty-lot string, or the current
 * structure's name and description followed by the next level's when one applies. Any other type
 * leaves the text empty.
 */
using UnityEngine;
using lanmetia; 

public class PreachingPanelBlockDetail : MonoBehaviour
{
	public UISprite backGroundSprite; 
	public UILabel contentLabel;
	
	public void ApplyInfo(C_BeliefBlockInfo inputBlockInfo)
	{
		string _tempStr = string.Empty;  
		
		gameObject.SetActive(true);
		
		if(inputBlockInfo.type == 2)
		{
			_tempStr = LSCManager.GetLS(LSInfo.传教事件描述); 
		}
		else if(inputBlockInfo.type == 3)
		{
			_tempStr = LSCManager.GetLS(LSInfo.传教地图骰子加二描述); 
		}
		else if(inputBlockInfo.type == 0)
		{
			_tempStr = LSCManager.GetLS(LSInfo.传教起点格子描述);
		}
		else if(inputBlockInfo.type == 1)
		{
			if(inputBlockInfo.isBigBlock)
			{
				if(inputBlockInfo.specialStructureId == 0)
				{
					_tempStr = LSCManager.GetLS(LSInfo.传教大型空地描述); 
				}
				else
				{
					PreachingConfigManager.BeliefSpecialConstructionConfig _specialConstructionConfig = PreachingConfigManager.GetBeliefSpecialConstructionConfig(inputBlockInfo.specialStructureId); 
					PreachingConfigManager.BeliefSpecialConstructionConfig _nextSpecialConstructionConfig = PreachingConfigManager.GetNextBeliefSpecialConstructionConfig(inputBlockInfo.specialStructureId); 
					
					_tempStr = LSCManager.GetLS(LSInfo.当前等级) + _specialConstructionConfig.constructionName + "\n" + _specialConstructionConfig.constructionDescription; 
					
					
					// For big blocks, the next level is shown only when
					// GetNextBeliefSpecialConstructionConfig returns the same constructionType, so
					// a chain that ends or switches type shows only the current level.
					if(_specialConstructionConfig.constructionType == _nextSpecialConstructionConfig.constructionType)
					{
						_tempStr += "\n\n" + LSCManager.GetLS(LSInfo.下一等级) + _nextSpecialConstructionConfig.constructionName + "\n" + _nextSpecialConstructionConfig.constructionDescription; 
					}
				}
			}
			else
			{
				if(inputBlockInfo.structureId == 0)
				{
					_tempStr = LSCManager.GetLS(LSInfo.传教空地描述); 
				}
				else
				{
					PreachingConfigManager.BeliefConstructionConfig _constructionConfig = PreachingConfigManager.GetBeliefConstructionConfig(inputBlockInfo.structureId); 
					// Ordinary structures look up id + 1 directly. That config is shown only when
					// its ID is not lower than the current config's ID.
					PreachingConfigManager.BeliefConstructionConfig _nextConstructionConfig = PreachingConfigManager.GetBeliefConstructionConfig(inputBlockInfo.structureId + 1); 
					
					_tempStr = LSCManager.GetLS(LSInfo.当前等级) + _constructionConfig.structureName + "\n" + _constructionConfig.structureDescription; 
				
					if(_nextConstructionConfig.ID >= _constructionConfig.ID)
					{
						_tempStr += "\n\n" + LSCManager.GetLS(LSInfo.下一等级) + _nextConstructionConfig.structureName + "\n" + _nextConstructionConfig.structureDescription; 
					}
				}
			}
		}
		
		contentLabel.text = _tempStr; 
		
		// printedSize is read after the text is set, so it reflects the new content. Each side
		// gets 50 extra: text measuring 200x80 gives a 250x130 background.
		backGroundSprite.width = (int)contentLabel.printedSize.x + 50; 
		backGroundSprite.height = (int)contentLabel.printedSize.y + 50; 
	}
	
	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
